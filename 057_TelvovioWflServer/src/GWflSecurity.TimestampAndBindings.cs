//using Telvovio.Adm.Server; // namespace not referenced by this part
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.DocConv.WSClient;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using static Telvovio.Security.Service.GSecServiceCommon;
using static Telvovio.Support.Sign.GFileSigner;
using static System.FormattableString;
using System.Linq;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.Psr.Interface;
using System.Security.Cryptography.X509Certificates;
using nsoftware.SecureBlackbox;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Data.SqlClient;
using Telvovio.Ginis.DbModel;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída GWflSecurity.
    /// </summary>
    public partial class GWflSecurity : GWflCommon, IGWflSecurity
    {
        //#90012_726 - zprovoznění volání - mezitím deprecate
        /// <summary>
        /// Metody podepíše PDF
        /// </summary>
        /// <param name="fileToSign">[in] Data dokumentu, který má být podepsán</param>
        /// <param name="fileName">[in] Jméno dokumentu</param>
        /// <param name="thumbPrint">[in] Otisk certifikátu</param>
        /// <param name="hashAlg">[in] Zahašovací metoda</param>
        /// <param name="status">[out] Návratový status</param>
        /// <param name="navratValue">[out] Návratová hodnota časového razítka</param>
        /// <param name="addTimeStamp">[in] příznak přidání časového razítka</param>
        /// <param name="duvod">[in] Důvod podpisu</param>
        /// <returns>Podepsaný dokument PDF</returns>
        [Obsolete("Pouzijte GWflEle - PodepisElektronickyDokument, pripadne primo Support.Sign.GFileSigner")]
        public bool SignPDF(Stream fileToSign, string fileName, string thumbPrint,
            GSecServiceCommon.HashAlgEnum hashAlg, bool addTimeStamp,
            out IGWflSecurityOperationStatus status, out GInt32 navratValue, string duvod = "")
        {
            // The status starts as code 0 with an empty message. Only the catch block changes it,
            // to code 1001 with the exception text. Because out parameters are passed by
            // reference, the caller's variable holds that message even though the exception is
            // rethrown.
            status = new IGWflSecurityOperationStatus(0, string.Empty);

            try
            {
                // GWflSignSupport does the actual signing. The timestamp flag, certificate
                // thumbprint and reason are passed through, but only the name part of fileName is
                // passed. For example, "C:\in\a.pdf" is reduced to "a.pdf" by Path.GetFileName.
                GWflSignSupport sign = new GWflSignSupport();
                sign.SignElDokument(fileToSign, Path.GetFileName(fileName), addTimeStamp, thumbPrint, duvod);
               
                // The timestamp result value is taken from the signer's output record field
                // NavratValueLogTS.
                navratValue = sign.SgnOutput.NavratValueLogTS;


                if (sign.SgnOutput != null)
                {
                    // The signed bytes in OutDataEZ are turned into a stream only when both the
                    // output record and its data are present.
                    if (sign.SgnOutput.OutDataEZ != null)
                    fileToSign= GIOSupport.BytesToStream(sign.SgnOutput.OutDataEZ);
                }
                // Every path that does not throw returns true, so failure reaches the caller as an
                // exception, never as false.
                return true;
               
            }
            catch (Exception ex)
            {
                status.SetStatus(1001, ex.Message);
                throw;

            }
        }

        /// <summary>
        /// nastaví certifikát pokud není načten
        /// </summary>
        /// <param name="handleDbConnection"></param>
        private void SetGinEleUsrCert(bool handleDbConnection)
        {
            // The flag makes the database lookup run only while no hash has been cached. After the
            // first successful load, the stored GinEleUsrCertHash is reused. If GetCertificateHash
            // throws, the flag stays false and the next call tries again.
            if (!m_TsUserCertLoaded)
            {
                // The gin_ele_usr_cer parameter defaults to an empty string and is trimmed before
                // hashing. handleDbConnection is handed on to GDsCommon, so the caller decides who
                // manages the connection.
                GinEleUsrCertHash = new GDsCommon().GetCertificateHash(Configuration.GetDatabaseParameter("gin_ele_usr_cer",string.Empty).Trim(),handleDbConnection);
                m_TsUserCertLoaded = true;
            }
        }

        /// <summary>
        /// This is the callback that GetTimeStampInfo registers through SetupGetTSExternal. It asks
        /// the Telvovio proxy to timestamp an already computed hash and returns the CMS reply in
        /// ReplyCMS. The return value is the same number written to ServerResult.
        /// </summary>
        private int GetTimestampMethod(GTimeStampInfo tsInfo, byte[] HashedData, string filename, out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
        {
            WflLog.Log(this, "Konstruktor GDsCommon");
            var ds = new GDsCommon();
            WflLog.Log(this, "Volam GetTelvovioProxyForTs");
            // The proxy object is obtained fresh on each call rather than cached.
            var pr = GetTelvovioProxyForTs();

            WflLog.Log(this, $"Volam GetTimeStampInfoFromParams");
            var tsi = GetTimeStampInfoFromParams(false,GinEleUsrCertHash);


            // The hash algorithm used here is always m_hashAlgForPDF, not the one passed to
            // GetTimeStampInfo. The cast to GHashAlgEnum maps by underlying numeric value, so the
            // two enums must keep matching members.
            var hmethode = m_hashAlgForPDF;

          
           // The proxy receives the user name, password, certificate hash, timestamp URL, hashed
           // data and algorithm. It returns the CMS reply bytes and reports ServerResult and
           // FailureInfo through out parameters.
           ReplyCMS = pr.CreateTimeStampForHash(tsi.AuthorizeUserName, tsi.AuthorizePassword.GetValue(""),
                GinEleUsrCertHash, tsi.URL, HashedData, (GHashAlgEnum)hmethode, out ServerResult, out FailureInfo);

           
            // The server result goes back to GTimeStampInfo unchanged; it is not interpreted here.
            return ServerResult;

        }





        /// <summary>
        /// Vrací info o nastavení časové pečetě pro PDF
        /// </summary>
        /// <param name="newTransaction">Na začátku a na konci spojení s databází</param>
        /// <returns></returns>
        public GTimeStampInfo GetPdfTimeStampInfo(bool newTransaction = true)
        {
           // The PDF hash algorithm m_hashAlgForPDF is always used. With the default
           // newTransaction of true, GetTimeStampInfo reinitialises the server context before its
           // work and disconnects afterwards.
           return GetTimeStampInfo(m_hashAlgForPDF, newTransaction);
        }


        /// <summary>
        /// The timestamp setup is chosen from two database parameters, in order of precedence. A
        /// non-empty gin_ele_tproxs selects the external proxy path, and gin_ele_prxcr is then
        /// ignored. Otherwise a non-empty gin_ele_prxcr selects the system proxy. If both are
        /// empty, the timestamp authority is contacted directly. For example, tproxs "" and prxcr
        /// "p" select the system proxy path.
        /// </summary>
        public GTimeStampInfo GetTimeStampInfo(GSecServiceCommon.HashAlgEnum hashAlg, bool handleDbConnection)
        {
            
                GTimeStampInfo TSInfo = null;
                WflLog.Log(this, "Inicializace TimeStampInfo");
                // Both values are trimmed before the comparisons below, so a parameter holding
                // only spaces counts as empty. The parameters are read before ReinitServerContext
                // runs.
                var externProxyAddr= Configuration.GetDatabaseParameter("gin_ele_tproxs",string.Empty).Trim();
                var systemProxyAddr= Configuration.GetDatabaseParameter("gin_ele_prxcr", string.Empty).Trim();

                //Reinit Trans
                if(handleDbConnection)
                    ReinitServerContext();
                                
                // When handleDbConnection is true, the work is bracketed by ReinitServerContext
                // and CondDbDisconnect. When it is false, the caller owns the connection, which is
                // why the nested calls in each branch pass false.
                if (!externProxyAddr.Equals(string.Empty))
                {
                    WflLog.Log(this, "Vytvoreni TS pres TelvovioProxy");
                    // In this branch hashAlg is not applied to TSInfo. The hash algorithm for the
                    // external request is chosen inside GetTimestampMethod.
                    TSInfo = new GTimeStampInfo(SecServiceLog);
                    // The certificate hash is loaded with false because this method already
                    // manages the database connection.
                    SetGinEleUsrCert(false);
                    
                    // Creating the timestamp is deferred. TSInfo later calls GetTimestampMethod
                    // with the data hash, so this instance and its cached certificate hash must
                    // still be usable at that time.
                    TSInfo.SetupGetTSExternal(GetTimestampMethod);
                }
                else
                {
                    if (!systemProxyAddr.Equals(string.Empty))
                    {
                        WflLog.Log(this, "Vytvoreni TS pres Systemovou Proxy");
                        // The settings are built from parameters without a certificate hash. The
                        // algorithm and HTTP proxy are then overwritten on the returned object.
                        TSInfo = GetTimeStampInfoFromParams(false, GString.Null);
                        TSInfo.HashAlg = (GHashAlgEnum) hashAlg;
                        TSInfo.HTTPProxy = GetSystemProxyForTs();
                                               
                    }
                    else
                    {
                        WflLog.Log(this, "Vytvoreni TS bez pouziti proxy");
                        // This path builds the same parameter-based settings but sets no HTTP
                        // proxy.
                        TSInfo = GetTimeStampInfoFromParams(false, GString.Null);
                        TSInfo.HashAlg = (GHashAlgEnum) hashAlg;
                    }
                   
                }
                
                if(handleDbConnection)                    
                    CondDbDisconnect();

                // On the external path TSInfo is the object created here. On the other two paths
                // it is whatever GetTimeStampInfoFromParams returned.
                return TSInfo;
            
        }

        #region Timestamping

        /// <summary>
        /// Zkontroluje, zda je aplikace oprávněna pro provádění podpisů
        /// </summary>
        /// <param name="addingTimestamp">Pokud se podepisuje s časovou pečetí, kontroluje se licence i na ní</param>
        private void Trans_CheckSigningEnabledByLicense(bool addingTimestamp)
        {
            // The signing licence is checked on every call. The timestamp licence is checked only
            // when a timestamp will be added. Each failure throws GNonFatalException with its own
            // pair of codes.
            if (!IsSigningEnabledByLicense(false))
                throw new GNonFatalException(29500814, 29550321);

            if (addingTimestamp && !IsTimestampEnabledByLicense(false))
                throw new GNonFatalException(29500815, 29550322);
        }


        /// <summary>
        /// Candidate ids for position bindings are collected by kind. Each key is added at most
        /// once, so Add never meets a duplicate. If only a file id (Ixb) is set, the document id is
        /// derived from it and written back into the caller's config object.
        /// </summary>
        private Dictionary<GSignaturePositionBindingAllowedIx, IGDbType> Trans_GetPossibleBindings(GWflSignCreateConfig config)
        {
            Dictionary<GSignaturePositionBindingAllowedIx, IGDbType> possibles = new Dictionary<GSignaturePositionBindingAllowedIx, IGDbType>();
            if (config.IxsDpo != null && !config.IxsDpo.IsNull)
            {
                WflLog.Log($"possible binding for IXS_DPO [{config.IxsDpo}] added");
                possibles.Add(GSignaturePositionBindingAllowedIx.SablonaDuvoduPodpisu, config.IxsDpo);
            }
            if (config.Ixb != null && !config.Ixb.IsNull)
            {
                if (config.Ixp == null || config.Ixp.IsNull)
                {
                    GWflEle ele = new GWflEle();
                    // GetIxpDleIxb fills config.Ixp, so the document and document-type candidates
                    // below can also be added when only a file id was given.
                    config.Ixp = ele.GetIxpDleIxb(config.Ixb, false);
                }
            }
            if (config.Ixp != null && !config.Ixp.IsNull)
            {
                WflLog.Log($"possible binding for IXP [{config.Ixp}] added");
                possibles.Add(GSignaturePositionBindingAllowedIx.Dokument, config.Ixp);

                GDetWflspid detwp = new GDetWflspid();
                // The document's type id is looked up and added as returned, without a null check.
                GString ixs_typ = detwp.NactiIxsTypDokumentu(config.Ixp, false);
                WflLog.Log($"possible binding for IXS_TYP [{ixs_typ}] added");
                possibles.Add(GSignaturePositionBindingAllowedIx.TypDokumentu, ixs_typ);

            }
            if (config.Ixb != null && !config.Ixb.IsNull)
            {
                WflLog.Log($"possible binding for IXB [{config.Ixb}] added");
                possibles.Add(GSignaturePositionBindingAllowedIx.Soubor, config.Ixb);
            }

            return possibles;
        }

        /// <summary>
        /// The result holds every active binding matching the candidate ids, with personal bindings
        /// listed before generic ones, and is then sorted by priority. If the database is older
        /// than the version tested, an empty list is returned without any query.
        /// </summary>
        private List<GSignaturePositionBinding> Trans_GetSignaturePositionBindings(GString ixb, GString ixp, GInt32 serCisloEpk)
        {
            var service = new GSignaturePositionBindingService();

            List<GSignaturePositionBinding> outdata = new List<GSignaturePositionBinding>();
            if (!ServerContext.TestMinDbVersion(384, 4, 33))
                return outdata;

            GWflSignCreateConfig config = new GWflSignCreateConfig();
            config.Ixp = ixp;
            config.Ixb = ixb;
            config.SerCisloEpk = serCisloEpk;


            Dictionary<GSignaturePositionBindingAllowedIx, IGDbType> idsToSearchFor = GetPossibleBindings(config, false);
            // When a certificate serial number is given, a single personal query is built. It
            // filters on aktivita equal to 100 and that serial. If a file id is among the
            // candidates, it also filters on the file id and its kind.
            if (config.SerCisloEpk != null && !config.SerCisloEpk.IsNull)
            {
                var srqPersonalBindings = new GServiceListRequest<GSignaturePositionBindingFilterEnum>();
                List<GFilter<GSignaturePositionBindingFilterEnum>> pflts = new List<GFilter<GSignaturePositionBindingFilterEnum>>();
                pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.aktivita, OperatorEnum.Equals, new GInt16(100)));
                pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ser_cislo_szps, OperatorEnum.Equals, config.SerCisloEpk));
                foreach (var idToSearchFor in idsToSearchFor)
                {
                    if(idToSearchFor.Key == GSignaturePositionBindingAllowedIx.Soubor)
                    {
                        pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ix, OperatorEnum.Equals, idToSearchFor.Value));
                        pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ixs_umi, OperatorEnum.Equals, (GString)GSignaturePositionBinding.GetIxId(idToSearchFor.Key)));
                    }
                }
                srqPersonalBindings.Filters = pflts.ToArray();

                GServiceListResponse<GSignaturePositionBinding> datapersonal = service.List(srqPersonalBindings,
                        false);
                if (datapersonal.Data != null && datapersonal.Data.Count > 0)
                {
                    outdata.AddRange(datapersonal.Data);
                }
            }

            // One query is run per candidate id, each restricted to bindings whose ser_cislo_szps
            // is null. These generic bindings are appended after any personal ones.
            foreach (var idToSearchFor in idsToSearchFor)
            {

                var srq = new GServiceListRequest<GSignaturePositionBindingFilterEnum>();
                List<GFilter<GSignaturePositionBindingFilterEnum>> flts = new List<GFilter<GSignaturePositionBindingFilterEnum>>();
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.aktivita, OperatorEnum.Equals, new GInt16(100)));
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ix, OperatorEnum.Equals, idToSearchFor.Value));
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ixs_umi, OperatorEnum.Equals,  (GString)GSignaturePositionBinding.GetIxId(idToSearchFor.Key)));
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ser_cislo_szps, OperatorEnum.Equals, GString.Null));
                srq.Filters = flts.ToArray();

                GServiceListResponse<GSignaturePositionBinding> data = service.List(srq,
                    false);
                if (data.Data != null && data.Data.Count > 0)
                {
                    outdata.AddRange(data.Data);
                }
            }
            // The comparer orders bindings by descending GetIxId of each binding's ix.
            if (outdata.Count > 0)
                outdata.Sort(CompareSignatureBindingByPriority);
            return outdata;
        }

        /// <summary>
        /// The steps run in this order. If no visual config exists, the database defaults are
        /// loaded. An existing config that already lists positions is left untouched. The reason
        /// template is applied. Finally, bound positions are read. Personal bindings for the
        /// certificate serial win outright. Generic bindings are only used when no personal binding
        /// is found.
        /// </summary>
        private void Trans_CheckForBindedVisualSignPosition(ref GWflSignCreateConfig config)
        {
            if (config.VisualSignConfig == null)
            {
                WflLog.Log("Visual sign configuration not set, reading DB defaults");
                config.VisualSignConfig = GetPdfVisualSignConfig(false, false);
            }
            else
            {
                if (config.VisualSignConfig.SignaturePositions !=null && config.VisualSignConfig.SignaturePositions.Count > 0)
                {
                    WflLog.Log("Specific positions already set");
                    return;//config has specific positions, don´t need to check any other
                }
            }

            // GetPdfVisualSignConfig may return null, and in that case there is no config to fill.
            if (config.VisualSignConfig == null)
                return;


            GWflEle ele = new GWflEle();

            // The config is passed by ref, so this call may replace it; it is therefore checked
            // for null again on the next line.
            ele.ChangeVisualSignConfigByIxsDpo(ref config, null, false);

            if (config.VisualSignConfig == null)
                return;

            WflLog.Log("Checking for binded signature positions");
            var service = new GSignaturePositionBindingService();
            List<GSignaturePositionBinding> outdata = new List<GSignaturePositionBinding>();
            // On a database older than the version tested, the config keeps whatever the template
            // step set.
            if (!ServerContext.TestMinDbVersion(384, 4, 33))
                return;
            Dictionary<GSignaturePositionBindingAllowedIx, IGDbType> idsToSearchFor =  GetPossibleBindings(config, false);

            if (config.SerCisloEpk != null && !config.SerCisloEpk.IsNull)
            {
                var srqPersonalBindings = new GServiceListRequest<GSignaturePositionBindingFilterEnum>();
                List<GFilter<GSignaturePositionBindingFilterEnum>> pflts = new List<GFilter<GSignaturePositionBindingFilterEnum>>();
                pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.aktivita, OperatorEnum.Equals, new GInt16(100)));
                pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ser_cislo_szps, OperatorEnum.Equals, config.SerCisloEpk));
                // Unlike Trans_GetSignaturePositionBindings, the personal query here adds only the
                // file id filter and not its kind.
                foreach (var idToSearchFor in idsToSearchFor)
                {
                    if (idToSearchFor.Key == GSignaturePositionBindingAllowedIx.Soubor)
                    {
                        pflts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ix, OperatorEnum.Equals, idToSearchFor.Value));
                    }
                }
                srqPersonalBindings.Filters = pflts.ToArray();

                GServiceListResponse<GSignaturePositionBinding> datapersonal = service.List(srqPersonalBindings,
                        false);
                if (datapersonal.Data != null && datapersonal.Data.Count > 0)
                {
                    outdata.AddRange(datapersonal.Data);
                    // A personal hit returns immediately, so generic bindings are never queried in
                    // that case.
                    InsertPositionsToConfig(outdata, config);
                    return;
                }
            }

            foreach (var idToSearchFor in idsToSearchFor)
            {
                var srq = new GServiceListRequest<GSignaturePositionBindingFilterEnum>();
                List<GFilter<GSignaturePositionBindingFilterEnum>> flts = new List<GFilter<GSignaturePositionBindingFilterEnum>>();
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.aktivita, OperatorEnum.Equals, new GInt16(100)));
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ix, OperatorEnum.Equals, idToSearchFor.Value));
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ixs_umi, OperatorEnum.Equals, (GString)GSignaturePositionBinding.GetIxId(idToSearchFor.Key)));
                flts.Add(new GFilter<GSignaturePositionBindingFilterEnum>(GSignaturePositionBindingFilterEnum.ser_cislo_szps, OperatorEnum.Equals, GString.Null));
                srq.Filters = flts.ToArray();

                GServiceListResponse<GSignaturePositionBinding> data = service.List(srq,
                    false);
                if (data.Data != null && data.Data.Count > 0)
                {
                    outdata.AddRange(data.Data);
                }
            }
            // If the list is empty, InsertPositionsToConfig changes nothing, so the existing
            // positions stay in place.
            InsertPositionsToConfig(outdata, config);
            return;
        }

        /// <summary>
        /// The config's positions are replaced with those of the highest-priority id. After
        /// sorting, only bindings whose ix equals the first binding's ix are used. For example, two
        /// bindings for id A that sorts first plus one for id B give two positions, both from A. An
        /// empty list leaves the config as it is.
        /// </summary>
        private void InsertPositionsToConfig(List<GSignaturePositionBinding> bindings, GSignCreateConfig config)
        {
            if (bindings.Count > 0)
            {
                if (config.VisualSignConfig.SignaturePositions == null)
                    config.VisualSignConfig.SignaturePositions = new List<GPdfVisualSignPositionDto>();
                // Existing positions are cleared only after it is known that at least one binding
                // exists.
                config.VisualSignConfig.SignaturePositions.Clear();
                bindings.Sort(CompareSignatureBindingByPriority);

                foreach (var binding in bindings)
                {
                    if (binding.ix == bindings[0].ix)
                    {
                        var req = new GServiceReadRequest<GSignaturePositionDto>();
                        req.Data = new GSignaturePositionDto() { ixs_umi = binding.ixs_umi };

                        // Each binding's position record is read by its ixs_umi key.
                        var data = new GSignaturePositionService().Read(req, false).Data;

                        // The numeric fields are cast to int. A missing page height or width
                        // becomes 0.
                        config.VisualSignConfig.SignaturePositions.Add(new GPdfVisualSignPositionDto
                        {
                            Height = (int)data.vyska,
                            Width = (int)data.sirka,
                            X = (int)data.pozice_x,
                            Y = (int)data.pozice_y,
                            PageIndex = (int)data.strana,
                            PageHeight = (int?)data.strana_vyska ?? 0,
                            PageWidth = (int?)data.strana_sirka ?? 0,
                            ID = data.ixs_umi

                        });

                    }
                }
            }
        }

        /// <summary>
        /// The comparer compares b with a, which makes the order descending. For example, ids 3 and
        /// 1 sort as 3 first, so index 0 is the highest-priority binding.
        /// </summary>
        static private int CompareSignatureBindingByPriority(GSignaturePositionBinding a, GSignaturePositionBinding b)
        {
            return GSignaturePositionBinding.GetIxId(b.ix).CompareTo(GSignaturePositionBinding.GetIxId(a.ix));
        }
        /// <summary>
        /// Nacita konfiguraci vizualniho podpisu dokumentu
        /// </summary>
        /// <param name="config">[in] config</param>
        /// <param name="ixsUlo">[in] Ixs kategorie ulozeni</param>
        /// <returns>Konfigurace vizualniho podpisu dokumentu</returns>
        public GPdfVisualSignConfig LoadVisualSignConfig(GWflSignCreateConfig config, GString ixsUlo)
        {
            // Database defaults are used only when the caller gave no visual config.
            if (config.VisualSignConfig == null)
            {
                config.VisualSignConfig = GetPdfVisualSignConfig(false, false);
                WflLog.Log("Visual sign config set from DB config");
            }

            GWflEle ele = new GWflEle();
            // The config is passed by ref and may be replaced. This call passes true, whereas
            // Trans_CheckForBindedVisualSignPosition passes false.
            ele.ChangeVisualSignConfigByIxsDpo(ref config, null, true);

            // The binding check runs after the reason-template change, and the possibly replaced
            // config.VisualSignConfig is returned.
            CheckForBindedVisualSignPosition(ref config, false);

            return config.VisualSignConfig;
        }
       
        #endregion timestamping
    }
}
