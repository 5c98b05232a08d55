using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.DbModel.EntityClasses; // namespace declared by no part
//using Telvovio.Ginis.DbModel.HelperClasses; // namespace declared by no part
//using Telvovio.Ginis.DbModel.Linq; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Report.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Sign;
using GSgnWebserviceType = Telvovio.Support.Sign.GSgnWebserviceType;
using Telvovio.Support.SignVerify;
using Telvovio.Support.Mail;
using Telvovio.Tools.eSAT;
//using Telvovio.Tools.DopisOnline; // namespace declared by no part
//using GemBox.Email; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.Psr.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security.Cryptography.X509Certificates;
//using Telvovio.Psr.Impl.Spisovka; // namespace declared by no part
//using ZatrideniType = Telvovio.Wfl.Interface.ZatrideniType; // type declared by no part
//using ElType = Telvovio.Wfl.Interface.ElType; // type declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Interface;
using Telvovio.Support.Database;
using Telvovio.DocConv.Common;
#if NetFramework48
using eSignerForIDS2;
#endif

namespace Telvovio.Wfl.Server
{
    public partial class GWflSecurity : GWflCommon, IGWflSecurity
    {
        /// <summary>
        /// Pokousi se najit certifikat podle otisku a pokud ho najde, vrati string s certifikatem
        /// </summary>
        /// <param name="xmlResult">XML Vysledek verifikace</param>
        /// <param name="ixsCerSig">Vystupni XML s otiskami certifikatu</param>
        public void GetIxsCertFromXmlVerifResult(GVerifyXmlResult xmlResult, out GString ixsCerSig, out GString ixsCerTs, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                ixsCerSig = GString.Null;
                ixsCerTs = GString.Null;

                GWflscer ixsCer = new GWflscer();

                if (xmlResult.Certificates.Count > 0)
                {
                    foreach (var cert in xmlResult.Certificates)
                    {
                        if (cert.Value.Signing)
                        {
                            ixsCerSig = ixsCer.NajdiCertifikat(cert.Value.Thumbprint, false);
                            break;
                        }
                        // pokud je certifikat pouze jeden, pouzije se bez ohledu na to, zda je pro podepisovani
                        else if (xmlResult.Certificates.Count == 1)
                        {
                            ixsCerSig = ixsCer.NajdiCertifikat(cert.Value.Thumbprint, false);
                            break;
                        }
                    }
                }

                if (xmlResult.TimeStamps.Count > 0)
                {
                    GCertificate maxCert = null;
                    GTimeStampInfo maxTimeStamp = null;

                    foreach (var timeStamp in xmlResult.TimeStamps)
                    {
                        if (maxTimeStamp == null || (timeStamp.Value.TimeUTC > maxTimeStamp.TimeUTC))
                            maxTimeStamp = timeStamp.Value;
                    }

                    if (maxTimeStamp != null)
                    {
                        foreach (var cert in maxTimeStamp.Certificates)
                        {
                            if (cert.Signing && (maxCert == null || (cert.NotAfter > maxCert.NotAfter)))
                            {
                                maxCert = cert;
                                break;
                            }
                            // pokud je certifikat pouze jeden, pouzije se bez ohledu na to, zda je pro podepisovani
                            else if (maxTimeStamp.Certificates.Length == 1 && (maxCert == null || (cert.NotAfter > maxCert.NotAfter)))
                            {
                                maxCert = cert;
                                break;
                            }
                        }
                        // pokud se certifikat nenasel v databazi, je potreba ho zaevidovat
                        if (maxCert != null)
                        {
                            ixsCerTs = ixsCer.NajdiCertifikat(maxCert.Thumbprint, false);
                            if (ixsCerTs == null || ixsCerTs.IsNullOrEmpty)
                                ixsCerTs = ZaevidujCertifikat(new GCertificate[] { maxCert });
                        }
                    }
                }

                if (newTransaction)
                    Database.Commit();
            }
            catch
            {
                Database.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        private GRemoteSignInfo GetRemoteSignInfoForIcaRemoteSealFromCertsWithLicenseFiles(GSignCreateConfig signConfig, bool newTransaction)
        {
            try
            {
                List<GWflscerDataSet.SeznamRow> certRows = new GWflscer().GetCertsWithLicenseFile(newTransaction);
                if (certRows.Count > 0)
                {
                    foreach (var cert in certRows)
                    {
                        if (((string)cert.otisk).ToUpperFirstLetter() == GRemoteSignInfo.GetThumbprintWithoutPrefix(signConfig.CertificateThumbprint).ToUpper())
                        {
                            Log.Info("Certificate with same thumbprint found in certificates with license files: {0}", cert.jmeno);
                            var timestampTable = new DataTable();
                            timestampTable.Columns.AddRange(new DataColumn[]
                            {
                                new DataColumn("templatetype"),
                                new DataColumn("templatecol"),
                                new DataColumn("typecol"),
                                new DataColumn("PdfSgnType"),    // PAdES || Čas.razítko
                                new DataColumn("CreateTS"),
                                new DataColumn("Detached"),
                                new DataColumn("signingcert_subject"),
                                new DataColumn("signingcert_issuer"),
                                new DataColumn("signingcert_organization"),
                                new DataColumn("signingcert_id"),
                                new DataColumn("signingcert_thumbprint"),
                                new DataColumn("signingcert_from"),
                                new DataColumn("signingcert_to")
                            });

                            DataRow row = timestampTable.Rows.Add(
                                "{ICARS}",
                                "I.CA RemoteSeal",
                                GResources.GetResourceText(29550358),
                                "PAdES", 
                                true.ToString(), 
                                false.ToString(), 
                                cert.jmeno, 
                                cert.autorita_jmeno,
                                cert.firma,
                                cert.id_cert, 
                                cert.otisk, 
                                cert.dat_od, 
                                cert.dat_do);
                            return new GRemoteSignInfo(row, GSgnWebserviceType.IDS2);
                        }
                    }
                }
                else
                    Log.Info("No certificate with license file found");
                Log.Info(" No certificate with same thumbprint found");
                return null;
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to check I.CA RemoteSeal info");
                return null;
            }
        }

        /// <summary>
        /// Metoda vraci informace ke vzdalenemu podpisu pro danne nastaveni GSignCreateConfig
        /// </summary>
        /// <param name="signConfig">Pozadavek na vytvoreni podpisu</param>
        /// <param name="newTransaction">false v pripade, ze normalne volana metoda v transakci</param>
        /// <returns>Informace ke vzdalenemu podpisu</returns>
        /// <exception cref="GException"></exception>
        internal GRemoteSignInfo GetRemoteSignInfo(GSignCreateConfig signConfig, bool newTransaction)
        {
            if (signConfig.CertificateThumbprint.StartsWith("{ICARS}"))
            {
                Log.Info("Getting remote sign info for I.CA RemoteSeal");
                GRemoteSignInfo remoteSignInfoCerts = GetRemoteSignInfoForIcaRemoteSealFromCertsWithLicenseFiles(signConfig, newTransaction);
                if (remoteSignInfoCerts == null)
                {
                    Log.Info("Getting remote sign info for I.CA RemoteSeal from available web service");
                    GRemoteSign signature = new GRemoteSign(null, (IGDocConvLog)null);
                    signature.Logger.LogCallback += (sender, args) => Log.Info(args.LogEntry);

                    return signature.GetRemoteSignInfo(signConfig, out _);
                }
                return remoteSignInfoCerts;
            }
            else if (signConfig.CertificateThumbprint.StartsWith("{S602}") || signConfig.CertificateThumbprint.StartsWith("{S602NET}"))
            {
                bool monRS = Configuration.GetDatabaseParameter("gin_sgn_vzdpec", false);
                List<GRemoteSignInfo> remoteSignInfos = new GWflsdpo().GetSecuSignAvailableCertificates(monRS, WflLog, newTransaction);

                foreach (var remoteSignInfo in remoteSignInfos)
                {
                    if (signConfig.CertificateThumbprint.ToUpper().Contains(remoteSignInfo.CertificateInfo.Thumbprint))
                        return remoteSignInfo;
                }
                throw new GException(29500921, 29550384, signConfig.CertificateThumbprint);
            }
            else if (signConfig.CertificateThumbprint.StartsWith("{MONRS}"))
            {
                List<GCertificateInfoDTO> monetCertificateInfos = new GWflsdpo().GetMonetAvailableCertificates();

                foreach (var certInfo in monetCertificateInfos)
                {
                    if (signConfig.CertificateThumbprint.ToUpper().Contains(certInfo.Thumbprint))
                    {
                        GRemoteSignInfo remoteSignInfo = new GRemoteSignInfo(certInfo.Thumbprint, GSgnWebserviceType.Monet_RemoteSeal)
                        {
                            DateFrom = certInfo.ValidFrom,
                            DateTo = certInfo.ValidTo,
                            CertSerialNumber = certInfo.SerialNumber,
                            Issuer = certInfo.Issuer,
                            Organization = certInfo.Organization,
                            Subject = certInfo.Subject,
                            PasswordProtected = false,
                            CertificateInfo = certInfo
                        };
                        return remoteSignInfo;
                    }
                }
                Log.Info("Monet+ certificate info not found for {0}", GRemoteSignInfo.GetThumbprintWithoutPrefix(signConfig.CertificateThumbprint));
                return null;
            }
            else
            {
                GRemoteSign signature = new GRemoteSign(null, SecServiceLog);
                return signature.GetRemoteSignInfo(signConfig, out _);
            }
        }

        /// <summary>
        /// funkce vrati nazev EZ sablony podle zadaneho otisku certifikatu
        /// </summary>
        /// <exception cref="GNonFatalException"></exception>
        public string GetElZnackaTemplate(bool addprefix, string otisk, int typPod, bool addTS = false, int typLTV = 0)
        {
            string foundTemplateCol = string.Empty;
            if (otisk.StartsWith("{EZ}"))
                otisk = otisk.Substring("{EZ}".Length);
            System.Data.DataTable wsEZTable = GetTemplatestWsElZnk();
            string pdfSignType = "PAdES";
            if (typLTV == (int)Telvovio.Wfl.Interface.PAdESLevel.T)
                pdfSignType = "Čas.razítko";

            ElZnackaInfo selectedRow = null;
            bool templateFound = false;
            if (wsEZTable != null)
            {
                foreach (DataRow row in wsEZTable.Rows)
                {
                    ElZnackaInfo rowData = new ElZnackaInfo(row);
                    if (rowData.CertThumb.ToUpper().Trim() == otisk.ToUpper().Trim())
                    {
                        DateTime serverTime = new GGinscas().GetServerDateTime(false).BaseValue;
                        if (rowData.DateOd < serverTime && rowData.DateDo > serverTime)
                        {
                            switch (typPod)
                            {
                                case 0:
                                    {
                                        //hledame jen detached sablony
                                        if (rowData.Detached && rowData.TypeCol == "El.podpis")
                                        {
                                            templateFound = true;
                                            selectedRow = rowData;
                                        }
                                        break;
                                    }
                                case 1:
                                {
                                    //hledame sablony v odpovidajicim typu podpisu a TS
                                    if (rowData.AddTS == addTS && rowData.TypeCol == "Podpis PDF" && rowData.PdfSgnType == pdfSignType)
                                    {
                                        templateFound = true;
                                        selectedRow = rowData;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    if (templateFound)
                    {
                        if (addprefix)
                            foundTemplateCol = "{EZT}" + selectedRow.TemplateCol;
                        else
                            foundTemplateCol = selectedRow.TemplateCol;
                        break;
                    }
                    else
                        continue;
                }
            }

            if (templateFound)
                return foundTemplateCol;
            else
                throw new GNonFatalException(29500580, 29550185, GetTypPodpText(typPod), pdfSignType, addTS.ToString(), otisk);
        }

        public string GetLtvTypeText(PAdESLevel lvl)
        {
            return this.GetLtvTypeText(lvl, true);
        }

        public string GetLtvTypeText(PAdESLevel lvl, bool handleConnection)
        {
            PAdESLevel ltvTyp = lvl;
            if (lvl == PAdESLevel.PADES_LTA_V2 && !ServerContext.TestMinDbVersion(384, 5, 35))
                ltvTyp = PAdESLevel.LTA;

            GString comboText = new GString();
            try
            {
                if (handleConnection)
                    ReinitServerContext();

                Database.SQL.SelectImmediate("SELECT typ_ltv_txt " +
                                   " FROM vas.wflcltv wflcltv " +
                                   " WHERE typ_ltv = ? ",
                                   new IGDbType[] { new GInt16((int)ltvTyp) },
                                   new IGDbType[] { comboText });

                return (string)comboText;
            }
            catch (Exception ex)
            {
                throw new GException(29500920, 29550383, ex, lvl);
            }
            finally
            {
                if (handleConnection)
                    CondDbDisconnect();
            }
        }

        private string GetTypPodpText(int typ)
        {
            switch (typ){
                case 0:
                    return "vnější podpis";
                case 1:
                    return "podpis do PDF";
                default:
                    return typ.ToString();
            }
        }

        public GWflOverInfoItem[] SignWS_ElZn(Stream soubor, string fileName, string elZnTemplate, string reason, out byte[] signedFile, int typPodp, bool verifSignature = true)
        {
            return this.SignWS_ElZn(soubor, fileName, elZnTemplate, reason, out signedFile, typPodp, null, verifSignature);
        }

        private GWflOverInfoItem[] SignWS_ElZn(Stream soubor, string fileName, string elZnTemplate, string reason, out byte[] signedFile, int typPodp, GVisualSgnText visualSgnText, bool verifSignature = true)
        {
            try
            {
                IGWflSecurityOperationStatus progress = new IGWflSecurityOperationStatus();
                GInt32 sgnStatus = new GInt32();
                GWflSecurity doSignAndVerif = new GWflSecurity();

                byte[] fileIn = GIOSupport.StreamToBytes(soubor);
                signedFile = null;
                WflLog.Log(this, "Podepisovani");
                string msg = string.Empty;
                if (!CreateElZnackaWS(elZnTemplate, reason, fileIn, out signedFile, out msg, visualSgnText))
                {
                    string wflLogMsg = GResources.GetResourceText(29550130, fileName, msg);
                    WflLog.Log(this, wflLogMsg);
                    throw new GNonFatalException(29300147, 29550131, fileName, msg);
                }
                else
                {
                    WflLog.Log(this, "Podepsani obrazu dovnitr PDF dopadlo OK");
                }

                // overovani electronische znacky
                GWflOverInfoItem[] overInfo = null;
                if (verifSignature)
                {
                    bool overPodpOK = false;
                    if (typPodp == 1)
                    {
                        overPodpOK = this.OverPodpisPdf(GIOSupport.BytesToStream(signedFile), true, this.GetServerDateTime(), GVerifiedToTimeType.VerificationTime, this.GetRevocationFlag(), this.GetRevocationMode(), out overInfo, true);
                    }
                    else
                    {
                        GWflOverInfoItem overInfoTmp;
                        overPodpOK = this.OverPodpis(soubor, GIOSupport.BytesToStream(signedFile), this.GetServerDateTime(), GVerifiedToTimeType.VerificationTime, this.GetRevocationFlag(), this.GetRevocationMode(), out overInfoTmp, false);
                        overInfo = new GWflOverInfoItem[] { overInfoTmp };
                    }

                    bool uloziONeOvereno = Configuration.GetDatabaseParameter("gin_elesgn_ulo", true);
                    if (!overPodpOK && !uloziONeOvereno)
                    {
                        string msgUloz = GResources.GetResourceText(29550127);
                        if (overInfo.Length > 0 && (overInfo[0] != null))
                            msgUloz += " " + overInfo[0].Status;

                        throw new GNonFatalException(msgUloz);
                    }
                }
                return overInfo;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(29300148, 29350093, ex, fileName);
            }
        }
        
        public DataTable GetElZnacky()
        {
            return GetTemplatestWsElZnk();
        }
        
        internal DataTable GetTemplatestWsElZnk(GWflSignConfig dbConfig)
        {
            if (string.IsNullOrEmpty(dbConfig.WsSgnUrl))
                return null;

            try
            {
                GHTTPProxy connectionProxy = this.GetWebProxyWsElZn(dbConfig);

                NetworkCredential credentials = new NetworkCredential(dbConfig.WsSgnUser, (dbConfig.WsSgnPassword != null && ((IExistable)dbConfig.WsSgnPassword).Exists) ? dbConfig.WsSgnPassword.Secret : "");

                GSignerWSClient signerWS = new GSignerWSClient(new GSigningWebServiceConfig() { Url = dbConfig.WsSgnUrl, Credentials = credentials, Proxy = connectionProxy });

                signerWS.WSPing();

                string err = string.Empty;
                return signerWS.WSTemplatesFull(out err);
            }
            catch (Exception ex)
            {
                WflLog.Log(this, "Nepodařilo se načíst seznam elektonických značek." + ex.Message);
                return null;
            }
        }

        internal GHTTPProxy GetWebProxyWsElZn(GWflSignConfig dbConfig)
        {
            if (string.IsNullOrEmpty(dbConfig.WsSgnProxyUrl))
                return null;
          
            return new GHTTPProxy(dbConfig.WsSgnProxyUrl, dbConfig.WsSgnProxyUser, dbConfig.WsSgnProxyPassword, dbConfig.WsSgnProxyPort ?? 0);
        }

        public DataTable GetTemplatestWsElZnk()
        {
            string wsSgnUrl = Configuration.GetDatabaseParameter("gin_wssgn_url", "").Trim();

            if (wsSgnUrl.Length == 0)
                return null;
            
            try
            {
                GSignerWSClient signerWS = new GGinSecurity().GetGSignerWSClient();
                signerWS.WSPing();

                string err = string.Empty;
                return signerWS.WSTemplatesFull(out err);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Nepodařilo se načíst seznam elektonických značek.");
                return null;
            }
        }

        private bool CreateElZnackaWS(string template, string reason, byte[] fileIn, out byte[] fileOut, out string errMsg, GVisualSgnText visualSgnText)
        {
            bool ret = false;
            errMsg = string.Empty;
            fileOut = null;
            try
            {
                GSignerWSClient signerWS = new GGinSecurity().GetGSignerWSClient();
                try
                {
                    signerWS.WSPing();
                    errMsg = String.Empty;
                }
                catch (Exception ex)
                {
                    throw new Exception("Nepodařilo se připojení k WS: " + ex.Message);
                }

                if (visualSgnText == null)
                {
                    if (!signerWS.WSMake(template, reason, fileIn, out fileOut, out errMsg))
                    {
                        throw new Exception("Nepodařilo se vytvořit elektronickou značku: " + errMsg);
                    }
                }
                else
                {
                    string xml = visualSgnText.DoSerialize();
                    
                    if (!signerWS.WSMakeSetTxt(template, xml, reason, fileIn, out fileOut, out errMsg))
                    {
                        throw new Exception("Nepodařilo se vytvořit elektronickou značku: " + errMsg);
                    }
                }
                ret = true;
            }
            catch (Exception ex)
            {
                errMsg = string.Format("Chyba při vytváření elektronické značky [{0}]: {1}", template, ex.Message);
                ret = false;
            }
            return ret;
        }

        public void PridejDoHistorieOverovani(GWflOverInfoItem[] overInfo)
        {
            foreach (GWflOverInfoItem pOverInfo in overInfo)
                this.PridejDoHistorieOverovani(pOverInfo, true);
        }

        /// <param name="newTransaction">volání metody, kdy máme novou transakci</param>
        public void PridejDoHistorieOverovani(GWflOverInfo overInfo, Boolean newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                foreach (GWflOverInfoItem pOverInfo in overInfo.Signatures)
                    this.PridejDoHistorieOverovani(pOverInfo, false);

                UpdateIxsCer(overInfo, false);

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception ex)
            {
                WflLog.Log(this, "PridejDoHistorieOverovani - Chyba: " + ex.Message);
                if (newTransaction && Database.Connected)
                    Database.Rollback();
                throw;
            }
        }

        public void PridejDoHistorieOverovani(GWflOverInfoItem overInfoItem)
        {
            PridejDoHistorieOverovani(overInfoItem, true);
        }
    }
}
