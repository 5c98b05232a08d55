/*
 * Reads a document's signature-verification history from the database and groups its rows into
 * verification runs. Also picks the signing certificate out of a set and reads the settings used
 * for time-stamping: retry count and delay, proxies and hash algorithms. It can also build a PDF
 * for a certificate request. GetHistoriiOverovani fills a WflhverDataTable.
 * GetVerifyInfoFromHistory turns such a table into one GWflOverInfo per run. FindSgnCertifikate
 * relies on the two FindCertifikate overloads, which use FoundCertChild and FoundCertChildByDns to
 * find the certificate that issued no other.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;
using Telvovio.General;
using System.IO;
using Telvovio.Ids2.Server;
using Telvovio.Ids2.Interface;
using Telvovio.General.ApplicationInterface;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSecurity
    {

        #region PRIVATE Methods

        /// <summary>
        /// Builds one GWflOverInfo per group of top-level rows whose change times lie within three
        /// seconds of each other. Rows with a positive por_cislo_hver_nad are attached as children
        /// of the item they point to. A null table yields an empty list.
        /// </summary>
        private List<IGWflOverInfo> GetVerifyInfoFromHistory(GHistorieOvereniDS.WflhverDataTable history)
        {
            List<IGWflOverInfo> result = new List<IGWflOverInfo>();
            if (history != null)
            {
                DataView dataView = new DataView(history);
                // Sorting newest first means groups are created, and so returned, in descending
                // change order.
                dataView.Sort = "dat_zmena DESC";

                List<GWflOverInfoItem> subItems = new List<GWflOverInfoItem>();
                GHistorieOvereniDS.WflhverDataTable items = new GHistorieOvereniDS.WflhverDataTable();

                items.Merge(dataView.ToTable());

                List<List<GWflOverInfoItem>> lstMainItem = new List<List<GWflOverInfoItem>>();
                List<GWflOverInfoItem> lstSubItems = new List<GWflOverInfoItem>();
                foreach (GHistorieOvereniDS.WflhverRow item in items)
                {
                    GWflOverInfoItem walidata = new GWflOverInfoItem(item);
                    foreach (GSignVerifyProtocol protocol in walidata.Protocols)
                    {
                        // Each protocol only carries an ixb, so the document detail is looked up
                        // to fill in its file name.
                        GFileIXBGorDatasetDataSet.WFL_IXBRow row = new GWflEle().DetailEDokumentu2(protocol.Ixb, GInt32.Null);
                        protocol.Filename = (string)row.SOUBOR;
                    }

                    subItems.Add(walidata);

                    string thumprint = "";
                    bool? isTrusted = null;
                    bool? isEuTrusted = null;
                    // An ixs_cer of "-1" skips the lookup and gets a placeholder subject name. A
                    // failed lookup gets a different placeholder, so one bad certificate does not
                    // abort the whole history.
                    if (item.ixs_cer != "-1")
                    {
                        try
                        {
                            walidata.Certificate = GetCertificateInfo(item.ixs_cer, out thumprint, out isTrusted, out isEuTrusted);
                        }
                        catch
                        {
                            walidata.Certificate = new GCertificateInfoDTO { SubjectSimpleName = GResources.GetResourceText(23100120) };
                        }
                    }
                    else
                        walidata.Certificate = new GCertificateInfoDTO { SubjectSimpleName = GResources.GetResourceText(29550382) };


                    // Every history item is marked as signing, whichever branch produced the
                    // certificate.
                    walidata.Certificate.Signing = true;
                    walidata.VerifiedBy = item.zmenu_prov;

                    var certsValidity = new List<GCertificateValidationInfo>();

                    var valInfo = new GCertificateValidationInfo
                    {
                        CertificateInfo = walidata.Certificate,
                        CertValidityText = (string)item.poznamka,
                        IssuerIsTrusted = isTrusted,
                        IssuerIsEuTrusted = isEuTrusted,
                        IssuerThumbprint = thumprint
                    };

                    // id_crl is stored as a string and parsed here, so a non-numeric value throws
                    // out of this method.
                    if (!item.id_crl.IsNullOrEmpty)
                    {
                        valInfo.CrlId = int.Parse((string)item.id_crl);
                    }

                    if (!item.dat_crl.IsNullOrEmptyValue())
                    {
                        valInfo.KnownCrlDate = (DateTime)item.dat_crl;
                    }

                    // An embedded OCSP date wins over the one fetched separately. Either one sets
                    // VerifyToOcspDate, but only the embedded one sets IsRevocationInfoEmbedded.
                    if (!item.dat_ocsp_in.IsNull)
                    {
                        valInfo.IsRevocationInfoEmbedded = true;
                        valInfo.VerifyToOcspDate = (DateTime)item.dat_ocsp_in;
                    }
                    else if (!item.dat_ocsp.IsNull)
                    {
                        valInfo.VerifyToOcspDate = (DateTime)item.dat_ocsp;
                    }

                    // An embedded CRL overrides any KnownCrlDate taken from dat_crl above, and the
                    // date comes from dat_crl_in even though the test is on id_crl_in.
                    if (!item.id_crl_in.IsNull)
                    {
                        valInfo.IsRevocationInfoEmbedded = true;
                        valInfo.KnownCrlDate = (DateTime)item.dat_crl_in;
                    }

                    certsValidity.Add(valInfo);
                    walidata.CertsToVerifyValidationInfo = certsValidity.ToArray();

                    // Child rows are only collected here; they are attached to their parents after
                    // all top-level rows have been grouped.
                    if (!item.por_cislo_hver_nad.IsNull && item.por_cislo_hver_nad > 0)
                    {
                        lstSubItems.Add(walidata);
                        continue;
                    }
                    else if (lstMainItem.Count == 0)
                    {
                        lstMainItem.Add(new List<GWflOverInfoItem> { walidata });
                        continue;
                    }
                    // A row joins the first group holding any item within three seconds of its
                    // change time, checked against every member and not just the last one.
                    // Example: items at 12 s and 10 s differ by 2 s and share a group. A row at 7
                    // s is 3 s from 10 s, which is not under 3, so it starts a new group.
                    bool hasPresent = false;
                    foreach (List<GWflOverInfoItem> list in lstMainItem)
                    {
                        foreach (GWflOverInfoItem subItem in list)
                        {
                            TimeSpan timeSpan = subItem.ChangeDate.BaseValue.Subtract(walidata.ChangeDate.BaseValue);
                            if (Math.Abs(timeSpan.TotalSeconds) < 3)
                            {
                                hasPresent = true;
                            }
                        }
                        if (hasPresent)
                        {
                            list.Add(walidata);
                            break;
                        }
                    }
                    if (!hasPresent)
                    {
                        lstMainItem.Add(new List<GWflOverInfoItem> { walidata });
                    }

                }
                // A child is added to every top-level item whose PorCisHver equals its
                // PorCisHverNad. Only group members are searched, so a child whose parent is
                // itself a child, or is missing, is left out of the result.
                foreach (GWflOverInfoItem subItem in lstSubItems)
                {
                    foreach (List<GWflOverInfoItem> innerList in lstMainItem)
                    {
                        GWflOverInfoItem findItem = innerList.Find((GWflOverInfoItem item) => item.PorCisHver == subItem.PorCisHverNad);
                        if (findItem != null)
                        {
                            findItem.Child.Add(subItem);
                        }
                    }
                }
                foreach (List<GWflOverInfoItem> innerList in lstMainItem)
                {
                    GWflOverInfo info = new GWflOverInfo();
                    // Within a group, signatures are ordered by signing date, newest first,
                    // regardless of the change-date order used for grouping.
                    info.Signatures.AddRange(innerList.OrderByDescending((GWflOverInfoItem item) => item.SignDate));
                    result.Add(info);
                }
            }

            return result;
        }

        #endregion

        #region PUBLIC Methods

        /// <summary>
        /// Returns the verification history for one version of the document, or for all its
        /// versions when verze is null. With newTransaction the server context is reinitialised
        /// first and the connection is conditionally dropped at the end.
        /// </summary>
        public GHistorieOvereniDS.WflhverDataTable GetHistoriiOverovani(GString ixb, GInt32 verze, bool newTransaction)
        {
            var ds = new GHistorieOvereniDS();

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GWflEle wflEle = new GWflEle();

                // The two note columns are concatenated in SQL, and the operator depends on the
                // database: + for MSSQL, || for the others.
                string parameters = " (poznamka + poznamka2) as poznamka,";

                if (Database.Setup.ActiveDatabase != GDBCommon.DatabaseType.MSSQL)
                    parameters = " (poznamka || poznamka2) as poznamka,";


                // This filter appears in two subqueries, so the ixb value must be bound twice,
                // before any parameter of the outer WHERE. The placeholders are positional.
                string where = " AND hixb.ixb = ? ";

                var sel = @"SELECT hver.dat_zmena, hver.ixs_ulo_orig, hver.ixs_ulo_podp, hver.ixs_cer," + parameters +
                    @" (SELECT scer.jmeno FROM vas.wflscer scer WHERE scer.ixs_cer = hver.ixs_cer) as cer_jmeno, " +
                    @" (SELECT scer.typ_cer FROM vas.wflscer scer WHERE scer.ixs_cer = hver.ixs_cer) as typ_cer, " +
                    @" (SELECT ccer.typ_cer_txt FROM vas.ginccer ccer WHERE typ_cer = (SELECT scer.typ_cer FROM vas.wflscer scer WHERE scer.ixs_cer = hver.ixs_cer)) as typ_cer_txt, " +
                    @" (SELECT hixb.soubor FROM vas.wflhixb hixb WHERE hixb.ixs_ulo = hver.ixs_ulo_orig " + where + @") as soubor, " +
                    @" (SELECT hixb.ser_cislo FROM vas.wflhixb hixb WHERE hixb.ixs_ulo = hver.ixs_ulo_orig " + where + @") as verze, " +
                    @" hver.dat_podpisu, hver.dat_over_k, hver.typ_sgn, hver.priz_verif, hver.stav_verif, hver.hu_sajn, " +
                    @" hver.aktivita, hver.por_cislo_hver, hver.por_cislo_hver_nad, hver.over_plugin, hver.dat_over_k_typ,  " +
                    @" hver.prot_id, (SELECT copl.over_plugin_txt FROM vas.wflcopl copl WHERE copl.over_plugin = hver.over_plugin) as over_plugin_txt, " +
                    @" hver.dat_crl,  hver.id_crl,  hver.dat_crl_in, hver.id_crl_in, hver.priz_crl_akt, hver.ixb_crl,  hver.dat_ocsp,  hver.dat_ocsp_in, " +
                    @" hver.stav_ltv,  hver.podp_standard,  hver.ixb_prot,  hver.ixb_prot_uziv,  hver.zpus_over, " +
                    @" (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hver.zmenu_prov) as zmenu_prov " +
                    @" FROM vas.wflhver hver";

                if (!verze.IsNull)
                {
                    // Resolves the storage key of the requested version; only history rows for
                    // that original are loaded.
                    GString ixsUloOrigin = wflEle.IxsUloEDokumentu(ixb, verze, false /* No nowTransaction - done already in this method */);
                    Database.SQL.FillDataTable(ds.Wflhver, sel +
                            @" WHERE ixs_ulo_orig=?  ORDER BY hver.dat_zmena DESC ", ixb, ixb, ixsUloOrigin);
                }
                else
                {
                    // Without a version, the storage keys of all versions are gathered and one
                    // placeholder is added per key. For three versions the list becomes "? ,? ,? "
                    // and the parameters are ixb, ixb, key1, key2, key3.
                    GFileIXBGorDatasetDataSet setVerzDok = wflEle.SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.Ulo, false /* No nowTransaction - done already in this method */);
                    string ixulo = string.Empty;
                    List<IGDbType> sqlParams = new List<IGDbType> { ixb, ixb };
                    foreach (GFileIXBGorDatasetDataSet.WFL_IXBRow row in setVerzDok.WFL_IXB)
                    {
                        ixulo += "? ,";
                        sqlParams.Add(row.IXS_ULO);
                    }
                    ixulo = ixulo.TrimEnd(',');

                    // If the document has no versions, no query runs and the returned table is
                    // empty.
                    if (ixulo.Trim().Length > 0)
                    {
                        string selSql = sel + string.Format(@" WHERE ixs_ulo_orig IN ({0}) ", ixulo) + " ORDER BY hver.dat_zmena DESC ";
                        Database.SQL.FillDataTable(ds.Wflhver, selSql, sqlParams.ToArray());
                    }
                }

                return ds.Wflhver;
            }
            catch (Exception ex)
            {
                // Any failure rolls back, logs the message and is rethrown as a GException
                // wrapping the original.
                Database.Rollback();
                WflLog.Log(this, ex.Message);
                throw new GException(29300135, 29350088, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GCertificate[] FindSgnCertifikate(GCertificate[] certs)
        {
            return FindSgnCertifikate((IEnumerable<GCertificate>)certs);
        }

        /// <summary>
        /// Returns every certificate flagged as Signing. If none is flagged, it returns the single
        /// certificate chosen by FindCertifikate, falling back to the last one. Null or empty input
        /// gives an empty array.
        /// </summary>
        public GCertificate[] FindSgnCertifikate(IEnumerable<GCertificate> certs)
        {
            if (certs == null || certs.Count() == 0)
                return new GCertificate[0];

            List<GCertificate> signCerts = new List<GCertificate>();
            foreach (GCertificate cert in certs)
            {
                if (cert.Signing)
                    signCerts.Add(cert);
            }

            if (signCerts.Count == 0)
                signCerts.Add(FindCertifikate(certs, 1));

            return signCerts.ToArray();
        }


        /// <summary>
        /// Re-keys the sequence as 0..n-1 in enumeration order, so that positions 0 and Count-1 in
        /// the dictionary overload mean first and last.
        /// </summary>
        private GCertificate FindCertifikate(IEnumerable<GCertificate> certs, int defPozice)
        {
            if (certs == null || certs.Count() == 0)
                return null;

            Dictionary<int, GCertificate> nw = new Dictionary<int, GCertificate>();
            foreach (GCertificate cert in certs)
            {
                nw.Add(nw.Count, cert);
            }

            return FindCertifikate(nw, defPozice);
        }

        private GCertificate FindCertifikate(Dictionary<int, GCertificate> certs, int defPozice)
        {
            if (certs == null || certs.Count == 0)
                return null;

            List<int> nlist = new List<int>();

            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                // A certificate with an empty serial counts as having a child, so it is never
                // picked in this pass.
                if (!this.FoundCertChild(certs, item.Value.SerialNumber.Trim()))
                {
                    nlist.Add(item.Key);
                }
            }
            if (nlist.Count == 1)
            {
                return certs[nlist[0]];
            }

            nlist.Clear();
            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (!this.FoundCertChildByDns(certs, item.Value.SubjectDnsName.Trim()))
                {
                    nlist.Add(item.Key);
                }
            }
            if (nlist.Count == 1)
            {
                return certs[nlist[0]];
            }

            if (defPozice == 0)
                return certs[0];
            else
                return certs[certs.Count - 1];
        }

        /// <summary>
        /// Reports whether any certificate names dns as its issuer DNS name, ignoring case. An
        /// empty name counts as found. A self-issued certificate matches itself.
        /// </summary>
        private bool FoundCertChildByDns(Dictionary<int, GCertificate> certs, string dns)
        {
            dns = dns.ToUpper();
            if (dns.Trim().Equals(string.Empty))
            {
                return true;
            }
            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (item.Value.IssuerDnsName.Trim().ToUpper().Equals(dns))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same check as the DNS variant but on serial numbers. Here the comparison is exact and
        /// case-sensitive after trimming.
        /// </summary>
        private bool FoundCertChild(Dictionary<int, GCertificate> certs, string id)
        {
            if (id.Trim().Equals(string.Empty))
            {
                return true;
            }
            foreach (KeyValuePair<int, GCertificate> item in certs)
            {
                if (item.Value.IssuerSerialNumber.Trim().Equals(id))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads "count,seconds" from gin_ele_casropa and returns the retry count for creating a
        /// time stamp. The delay goes out in milliseconds. Example: "3,1.5" gives 3 retries and
        /// 1500 ms.
        /// </summary>
        public int GetCreateTsParam(out int casProdleva)
        {
            try
            {
                // nacti parametry z ginprmtr
                string appConfig = Configuration.GetDatabaseParameter("gin_ele_casropa", "0,0").Trim();
                WflLog.Log(this, "Nacitam parametry pro vytvareni TS: " + appConfig);
                // Splitting into at most two parts leaves any further commas in the second part.
                // "3,1.5,2" then fails in Double.Parse and ends as a GException.
                string[] parametry = appConfig.Split(new char[] { ',' }, 2);
                int docPokusu;
                double docProdleva;
                // pokud jsou parametry nakonfigurovane oddelene carkou (a je jich tedy 2), pak je precti
                // else se budou brat default
                if (parametry.Length == 2)
                {
                    docPokusu = Int32.Parse(parametry[0].Trim());
                    // Double.Parse uses the current culture, so the decimal separator the setting
                    // needs follows the server's culture.
                    docProdleva = Double.Parse(parametry[1].Trim());
                }
                else
                {
                    // A value without a comma, including a single number, falls back to no retries
                    // and no delay.
                    docPokusu = 0;      // default neni opakovat
                    docProdleva = 0;
                }

                WflLog.Log(this, "Pocet opakovani pri neuspesnem vytvoreni TS: " + docPokusu);

                // The cast truncates, so 0.0015 s becomes 1 ms.
                casProdleva = (int)(docProdleva * 1000);  // prevod na mili sekundy
                WflLog.Log(this, "Casova prodleva v milisekundach mezi opakovanim: " + casProdleva);

                return docPokusu;
            }
            catch (Exception ex)
            {
                WflLog.Log(this, "Chyba: " + ex.Message);
                throw new GException(23402470, 23421463, ex);
            }
        }

        /// <summary>
        /// Cookie callback for the proxy; it ignores its input and always supplies an empty string.
        /// </summary>
        private string DummyCookieDelegate(string strCookie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Builds the proxy client used for time stamps from the URL and user in the database
        /// parameters and the password from the vault. The session's IxsLpc value is passed along.
        /// </summary>
        public ProxyWs GetTelvovioProxyForTs()
        {
            WflLog.Log(this, "Konstruktor ProxyWs");
            var proxyws = new ProxyWs();

            WflLog.Log(this, "Konstruktor GDsCommon");
            GDsCommon dsWs = new GDsCommon();

            string config = Configuration.GetDatabaseParameter("gin_ele_tproxs", string.Empty).Trim();
            string user = Configuration.GetDatabaseParameter("gin_ele_tproxu", "").Trim();
            IPasswordSecret ps = Vault.GetPasswordSecret("gin_ele_tproxp");

            WflLog.Log(this, "Telvovio Proxy url: " + config);
            WflLog.Log(this, "Telvovio Proxy usr: " + user);
            // Only whether the password exists is logged, never its value.
            WflLog.Log(this, "Telvovio Proxy psw: " + ps?.Exists);

            // An empty password is passed when the vault has no such secret.
            proxyws.SetConfig(config, user, ps != null && ps.Exists ? ps.Secret : "", dsWs.GetIsdsVersion(), DummyCookieDelegate, this.SessionInfo.IxsLpc.BaseValue);

            return proxyws;
        }

        /// <summary>
        /// Builds the system HTTP proxy from database parameters. The port defaults to 0, and the
        /// secret object itself is handed to GHTTPProxy.
        /// </summary>
        public GHTTPProxy GetSystemProxyForTs()
        {
            string config = Configuration.GetDatabaseParameter("gin_ele_prxcr", string.Empty).Trim();
            string user = Configuration.GetDatabaseParameter("gin_ele_prxcrus", "").Trim();
            IPasswordSecret ps = Vault.GetPasswordSecret("gin_ele_prxpass");
            int port = Configuration.GetDatabaseParameter("gin_ele_prxport", 0);

            WflLog.Log(this, "System Proxy url: " + config);
            WflLog.Log(this, "System Proxy usr: " + user);
            WflLog.Log(this, "System Proxy psw: " + (ps != null ? ps.Exists.ToString() : "NULL"));
            WflLog.Log(this, "System Proxy port: " + port);

            GHTTPProxy proxy = new GHTTPProxy(config, user, ps, port);
            return proxy;
        }

        /// <summary>
        /// Maps gin_elets_alg to the time-stamp hash: 0 gives SHA1, 1 gives SHA256, 2 gives SHA512.
        /// Any other value gives SHA256, and 0 is the fallback value passed in.
        /// </summary>
        public GSecServiceCommon.HashAlgEnum  GetHashAlgForTimeStamps()
        {
            GSecServiceCommon.HashAlgEnum hash;
            switch (Configuration.GetDatabaseParameter("gin_elets_alg", 0))
            {
                case 0:
                    hash = GSecServiceCommon.HashAlgEnum.SHA1;
                    break;
                case 1:
                    hash = GSecServiceCommon.HashAlgEnum.SHA256;
                    break;
                case 2:
                    hash = GSecServiceCommon.HashAlgEnum.SHA512;
                    break;
                default:
                    hash = GSecServiceCommon.HashAlgEnum.SHA256;
                    break;
            }
            return hash;
        }

        /// <summary>
        /// Same mapping as for time stamps, read from gin_elesgn_alg for signatures.
        /// </summary>
        public GSecServiceCommon.HashAlgEnum GetHashAlgForSignature()
        {
            GSecServiceCommon.HashAlgEnum hash;
            switch (Configuration.GetDatabaseParameter("gin_elesgn_alg", 0))
            {
                case 0:
                    hash = GSecServiceCommon.HashAlgEnum.SHA1;
                    break;
                case 1:
                    hash = GSecServiceCommon.HashAlgEnum.SHA256;
                    break;
                case 2:
                    hash = GSecServiceCommon.HashAlgEnum.SHA512;
                    break;
                default:
                    hash = GSecServiceCommon.HashAlgEnum.SHA256;
                    break;
            }
            return hash;
        }

        /// <summary>
        /// Writes the request text to a temporary text file, converts that to a PDF and returns the
        /// PDF bytes. The text is the configured or resource text, a blank line, and the current
        /// referent's name. fileName is always "file.pdf".
        /// </summary>
        public byte[] GeneratePdfForCertificateApproval(out string fileName)
        {
            // GUID names keep concurrent calls from sharing temporary files.
            var txt = System.IO.Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.txt");
            var pdf = System.IO.Path.Combine(GTempFiles.GetTempDirectory(), $"{Guid.NewGuid()}.pdf");

            fileName = "file.pdf";

            try
            {
                // natazeni textu u subjektu pro zadost o certifikat
                var txtContent = Configuration.GetDatabaseParameter("epk_zadcertext", GResources.GetResourceText(29550390)) +
                    Environment.NewLine +
                    Environment.NewLine +
                    "Žadatel: " + new GGinsref().NazevReferenta(SessionInfo.IxsRef);


                // vygenerovat textovy soubor klienta  
                System.IO.File.WriteAllText(txt, txtContent, Encoding.Default);

                // ulozit pdf output na disk
                GFileConversion.WriteTextToPdf(txt, pdf);

                // vratit soubor pro klienta
                return GIOSupport.FileToBytes(pdf);
            }
            finally
            {
                // Both temporary files are removed whether or not the conversion succeeded.
                IGWflCommon.TryDeleteFile(txt);
                IGWflCommon.TryDeleteFile(pdf);
            }
        }

        #endregion
    }
}
