#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 1574

namespace Telvovio.Wfl.Server {
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using System.Data;
    using Telvovio.General.ApplicationServer;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Text;
    using System.Security.Cryptography.X509Certificates;
    using Telvovio.Gin;
    using System.Xml;
    using Telvovio.DocConv.Common;
    using System.Collections.Generic;
    using Telvovio.Esu;
    using Telvovio.Security.Service;
    using Telvovio.Support.Sign;
    using Telvovio.Documents;
    using Telvovio.Wfl.Interface;


/// <summary>
/// Sada metod pro podporu komunikace s API CzechPOINT Integrační sběrnice pro KZMU
/// </summary>
public class GCzechPOINTKZMUAPI : Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Wfl.Interface.GRakZaznamKonverzeDto, Telvovio.Wfl.Interface.GRakZdfConfigDto>, Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 
{
    /// <summary>
    /// Znak pro rozlišení proxy hodnoty od portu
    /// </summary>
    public const char PROXY_URL_DELIMITER = ':';

    /// <summary>
    /// Bezparametrický konstruktor webové služby
    /// </summary>
    public GCzechPOINTKZMUAPI() {
    }
 
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationServer.GTransactionException(25300093, 25350063, typeof(Telvovio.General.GException))]

    Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.GetLoginNonSignedRequest(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq) {
        return this.GetLoginNonSignedRequest(rq, true);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationServer.GTransactionException(25300093, 25350063, typeof(Telvovio.General.GException))]
    public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> GetLoginNonSignedRequest(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq, bool newTransaction = false) {
        try {
            if (newTransaction) {
                this.ReinitServerContext();
            }
            #pragma warning disable 0618, 0619
            return this.Trans_GetLoginNonSignedRequest(rq);
            #pragma warning restore 0618, 0619
        }
        catch (Telvovio.General.GException) {
            throw;
        }
        catch (Exception e) {
            throw new Telvovio.General.GException(25300093, 25350063, e);
        }
        finally {
            if (newTransaction) {
                this.CondDbDisconnect();
            }
        }
    }


    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationServer.GTransactionException(25300095, 25350066, typeof(Telvovio.General.GException))]

    Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.SignLoginXML(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq) {
        return this.SignLoginXML(rq, true);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationServer.GTransactionException(25300095, 25350066, typeof(Telvovio.General.GException))]
    public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> SignLoginXML(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq, bool newTransaction = false) {
        try {
            if (newTransaction) {
                this.ReinitServerContext();
            }
            #pragma warning disable 0618, 0619
            return this.Trans_SignLoginXML(rq);
            #pragma warning restore 0618, 0619
        }
        catch (Telvovio.General.GException) {
            throw;
        }
        catch (Exception e) {
            throw new Telvovio.General.GException(25300095, 25350066, e);
        }
        finally {
            if (newTransaction) {
                this.CondDbDisconnect();
            }
        }
    }
    [Telvovio.General.ApplicationServer.GTransactionException(25300093, 25350063, typeof(Telvovio.General.GException))]

    private Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> Trans_GetLoginNonSignedRequest(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq) {

        base.Log.Debug("GetLoginNonSignedRequest - ISL - START");

        XmlDocument xmlDocument = new XmlDocument();
        XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", null, "no");

        xmlDocument.AppendChild(xmlDeclaration);

        XmlElement rootNode = xmlDocument.CreateElement("root");
        XmlAttribute registryRootNode = xmlDocument.CreateAttribute("register");
        registryRootNode.Value = "201";
        rootNode.Attributes.Append(registryRootNode);
        xmlDocument.AppendChild(rootNode);

        XmlElement XmlNode = xmlDocument.CreateElement("referent");
        XmlAttribute xmlns = xmlDocument.CreateAttribute("xmlns");
        xmlns.Value = "";
        XmlNode.Attributes.Append(xmlns);
      
        XmlElement username = xmlDocument.CreateElement("username");
        username.InnerText = (string)rq.Data.CzechPOINTLogin;
        XmlNode.AppendChild(username);
        XmlElement pass = xmlDocument.CreateElement("password");
        pass.InnerText = rq.Data.CzechPOINTPassword;
        XmlNode.AppendChild(pass);
        rootNode.AppendChild(XmlNode);

        string rootPrefix;
        GetNamespaceDefinitions(xmlDocument, out rootPrefix);

        //Nastaveni atributu pred podpisem nam zmeni vysledny xml, jeho string musi ale zustat beze zmeny uchovan pres databazi
        rq.Data.CzechPOINTKZMUAPIXmlRequest1 = Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlDocument.OuterXml.ToString()));

        rq.Data.vysledek = true;
        rq.Data.chyba = "";
        base.Log.Debug("GetLoginNonSignedRequest - ISL - END");

        return new GServiceActionResponse<GRakZdfConfigDto>(rq.Data);
    }

    [Telvovio.General.ApplicationServer.GTransactionException(25300095, 25350066, typeof(Telvovio.General.GException))]
    private Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> Trans_SignLoginXML(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq) {

        base.Log.Debug("SignLoginXML - ISL - START");

        rq.Data.vysledek = false;
        rq.Data.chyba = "";

        if (rq.Data.CzechPOINTKZMUAPIXmlRequest1.IsNullOrEmpty()) {
            //Nema CzechPOINTKZMUAPIXmlRequest1, nacteme jej
            rq.Data.CzechPOINTKZMUAPIXmlRequest1 = GetLoginNonSignedRequest(rq).Result.Data.CzechPOINTKZMUAPIXmlRequest1;
        }

        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(rq.Data.CzechPOINTKZMUAPIXmlRequest1)));

        string s_rootPrefix = "";
        List<GNSDef> nsDefs = GetNamespaceDefinitions(xmlDocument, out s_rootPrefix);

        GFileSigner gzep = new GFileSigner(null, null);

        var sgnCfg = this.GetTestSignCfg(SignatureType.XML_Simple, rq.Data.thumbprint, Encoding.UTF8.GetBytes(xmlDocument.OuterXml.ToString()), false, false);

        // Priprava parametru pro XML podpis.
        sgnCfg.XmlSignProperties = new GXmlSignProperties {
            AddAttributeToReferencedNode = false,
            AddXadesSchemaLocation = false,
            CanonicalizationMethod = GXmlSignature.CanonMethodEnum.ExcC14n,
            TransformMethod = GXmlSignature.SignatureTypeEnum.XpathFilter,
            NodeToPlaceSignature = new GXmlRef("/root/referent", nsDefs.ToArray()),
            NodeToSign = new GXmlRef("/root/referent", nsDefs.ToArray()),
            AddQualifyingProperties = false,
            AddSubjectNameToKeyData = false,
            ReferenceAttributeName = "Id",
            ReferenceAttributeValue = "signedObject",                   
                  
            SignElementPrefix = "",
            IncludeKeyValue = false
        };



        gzep.SignFile(ref sgnCfg);
        var ret = ((Telvovio.DocConv.Common.GCachedFile)sgnCfg.SignedFile).GetFileData();

        string stringresult = Encoding.UTF8.GetString(ret);
        // NewXmlDocument je promenna, ktera implicitne zahazuje neexistujici nazvy prefixu v deklaracich.
        var NewXmlDocument = new XmlDocument();
        NewXmlDocument.LoadXml(stringresult);

        rq.Data.CzechPOINTKZMUAPIXmlRequest1Signed = stringresult;
        rq.Data.vysledek = true;
        rq.Data.chyba = "";
        base.Log.Debug("SignLoginXML - ISL - END");
        return new GServiceActionResponse<GRakZdfConfigDto>(rq.Data);
    }




    //Metoda vyziskava default hodnoty namespace pro puvodni nebo podepsany dokument.
    private List<GNSDef> GetNamespaceDefinitions(XmlDocument xmlDocument, out string rootPrefix) {
        rootPrefix = "";
        var ret = new List<GNSDef>();
        foreach (KeyValuePair<string, string> kvp in GXmlWorker.CreateNamespaceManager(xmlDocument).GetNamespacesInScope(XmlNamespaceScope.All)) {
            ret.Add(new GNSDef(kvp.Key, kvp.Value));
            if (kvp.Value == xmlDocument.DocumentElement.NamespaceURI) {
                rootPrefix = kvp.Key;
            }
        }
        return ret;
    }

    private GSignCreateConfig GetTestSignCfg(SignatureType sgnType, string thumbprint, byte[] fileContentToSign, bool qualifiedTs, bool distributed, params GFileToSign[] additionalFiles) {
        var file2sign = new GFileToSign();
        ((Telvovio.DocConv.Common.GCachedFile)file2sign).Set(fileContentToSign, "xml");

        var signingCertChain = GCertificateChain.LoadByThumbprint(thumbprint);

        var sgnCfg = new GSignCreateConfig(DateTime.UtcNow, false, thumbprint) {
            FileToSign = file2sign,
            DistributedSignature = distributed,
            SignatureType = sgnType,
            SigningCertChain = signingCertChain,
            SgnHash = GHashAlgEnum.SHA256,
            AddTimestamp = false
        };

        var dataRow = new Telvovio.Gin.Server.GGinsref().DetailReferenta(this.SessionInfo.IxsRef, false);
        sgnCfg.SgnWebServiceCertificateUser = (string)dataRow.login_name;
        sgnCfg.SgnWebServiceCertificateUserGroup = (string)this.SessionInfo.LicAdr;

        if (additionalFiles != null && additionalFiles.Length > 0) {
            sgnCfg.OtherFilesToSign.AddRange(additionalFiles);
        }

        return sgnCfg;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationServer.GTransactionException(25300094, 25350064, typeof(Telvovio.General.GException))]

    Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.TestLogin(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq) {
        return this.TestLogin(rq, true);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [Telvovio.General.ApplicationServer.GTransactionException(25300094, 25350064, typeof(Telvovio.General.GException))]
    public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> TestLogin(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq, bool newTransaction = false) {
        try {
            if (newTransaction) {
                this.ReinitServerContext();
            }
            #pragma warning disable 0618, 0619
            return this.Trans_TestLogin(rq);
            #pragma warning restore 0618, 0619
        }
        catch (Telvovio.General.GException) {
            throw;
        }
        catch (Exception e) {
            throw new Telvovio.General.GException(25300094, 25350064, e);
        }
        finally {
            if (newTransaction) {
                this.CondDbDisconnect();
            }
        }
    }
    [Telvovio.General.ApplicationServer.GTransactionException(25300094, 25350064, typeof(Telvovio.General.GException))]

    private Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GRakZdfConfigDto> Trans_TestLogin(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GRakZdfConfigDto> rq) {
        if (!rq.Data.CzechPOINTKZMUAPIXmlRequest1Signed.IsNullOrEmpty()) {
            string podepsaneXMLJakoString = rq.Data.CzechPOINTKZMUAPIXmlRequest1Signed;
            rq.Data.chyba = podepsaneXMLJakoString;
        }

        return new GServiceActionResponse<GRakZdfConfigDto>(rq.Data);
    }

        #region Automatizovaná konverze El.seal

        private Telvovio.Wfl.Interface.IGKonektorKZMU AutomatedConversionLE {
            get { return GServiceCatalog.Mediate<Telvovio.Wfl.Interface.IGKonektorKZMU>(this, default(GAibRequestSecrets)); }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300134, 25350087, typeof(Telvovio.General.GException))]

        void Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.AutKonVygenerovaniDraftuDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            this.AutKonVygenerovaniDraftuDolozky(ref detailAutKonverze, login, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300134, 25350087, typeof(Telvovio.General.GException))]
        public void AutKonVygenerovaniDraftuDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                #pragma warning disable 0618, 0619
                this.Trans_AutKonVygenerovaniDraftuDolozky(ref detailAutKonverze, login);
                #pragma warning restore 0618, 0619
                return;
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception e) {
                throw new Telvovio.General.GException(25300134, 25350087, e);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        [Telvovio.General.ApplicationServer.GTransactionException(25300134, 25350087, typeof(Telvovio.General.GException))]

        private void Trans_AutKonVygenerovaniDraftuDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            
            base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - START");

            base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - START");
            
            Telvovio.Wfl.Interface.GAutomatedConversionLERequest request = new Telvovio.Wfl.Interface.GAutomatedConversionLERequest();
            base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - Sestavení REQUESTu");
            Telvovio.Wfl.Interface.AutomatedConversionLERequest r = new Telvovio.Wfl.Interface.AutomatedConversionLERequest() {
                NumberOfPages = (int)detailAutKonverze.DetailAutKonverze.pocet_listu,
                Description = (string)detailAutKonverze.DetailAutKonverze.oznaceni_vstupu,                
                CertificateForElSeal = login.CertElectronicSealRawData,
                ConversionClauseRequiredFormat = Telvovio.Wfl.Interface.RequiredFormatType.XAdES
            };
            r.SecurityElementList = detailAutKonverze.OchrannePrvkyPole;
            if (!((GDbType)detailAutKonverze.DetailAutKonverze.dat_sepsani).IsNull) {
                r.CreationDate = (DateTime)detailAutKonverze.DetailAutKonverze.dat_sepsani;
            }
            request.l_oAutomatedConversionLERequest = r;

            Telvovio.Wfl.Interface.AutomatedConversionLEResponse response = null;
            try {
                base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - Volání WS - AutomatedConversionLE");

                response = this.AutomatedConversionLE.AutomatedConversionLE(request).l_oAutomatedConversionLEResponse;
            }
            catch (Exception e) {
                base.Log.Debug("Při sestavování připojení na CzechPOINT KZMU AutomatedConversionLE došlo k chybě:" + e.Message + "  " + e.InnerException?.Message);
                throw;
            }

            base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - vyhodnocení volání WS - AutomatedConversionLE");

            if (response.Status == "OK") {

                base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - vyhodnocení volání WS - AutomatedConversionLE - STATUS OK");


                string konverze = response.ConversionAuthor + ", " + response.ConversionDate + ", " + response.ConversionPlace;
                konverze += ", " + response.ConversionClauseId;

                base.Log.Debug("Údaje konverze: " + konverze);

                Telvovio.Wfl.Interface.BinaryOutput dolozka = response.ConversionClause;

                detailAutKonverze.DetailAutKonverze.cis_kon = new GString(response.ConversionClauseId);
                detailAutKonverze.DetailAutKonverze.dat_kon = new GDate(response.ConversionDate.Date);
                detailAutKonverze.DolozkaPDFFileBytes = dolozka.Value;

                base.Log.Debug("Číslo doložky na výstupu v DataRow: " + detailAutKonverze.DetailAutKonverze.cis_kon);

            }
            else {

                base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - vyhodnocení volání WS - AutomatedConversionLE - STATUS NOT OK!!");


                string chyba = "Při zpracování požadavku na webovou službu automatizované konverze došlo k chybě: ";
                switch (response.Status) {
                    case "INVALID_CERTIFICATE":
                        chyba += "Certifikát není platný, nebo není požadovaného typu.";
                        break;
                    case "INVALID_DATA":
                        chyba += "Vstupní data nejsou v požadovaném formátu.";
                        break;
                    case "SYSTEM_ERROR":
                        chyba += "Obecná systémová chyba.";
                        break;
                    default:
                        chyba += "Neznámá chyba.";
                        break;
                }

                base.Log.Debug(chyba);
                throw new GException(chyba);

            }


            base.Log.Debug("Trans_AutKonVygenerovaniDraftuDolozky - END");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300135, 25350088, typeof(Telvovio.General.GException))]

        void Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.AutKonVydaniCasovehoRazitka(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            this.AutKonVydaniCasovehoRazitka(ref detailAutKonverze, login, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300135, 25350088, typeof(Telvovio.General.GException))]
        public void AutKonVydaniCasovehoRazitka(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                #pragma warning disable 0618, 0619
                this.Trans_AutKonVydaniCasovehoRazitka(ref detailAutKonverze, login);
                #pragma warning restore 0618, 0619
                return;
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception e) {
                throw new Telvovio.General.GException(25300135, 25350088, e);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        [Telvovio.General.ApplicationServer.GTransactionException(25300135, 25350088, typeof(Telvovio.General.GException))]

        private void Trans_AutKonVydaniCasovehoRazitka(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            base.Log.Debug("Trans_AutKonVydaniCasovehoRazitka - START");

            Telvovio.Wfl.Interface.GAutomatedConversionTSARequest request = new Telvovio.Wfl.Interface.GAutomatedConversionTSARequest();
            Telvovio.Wfl.Interface.AutomatedConversionTSARequest r = new Telvovio.Wfl.Interface.AutomatedConversionTSARequest();
            r.ConversionClauseId = (string)detailAutKonverze.DetailAutKonverze.cis_kon;
            base.Log.Debug("Číslo doložky na vstupu: " + r.ConversionClauseId);
            r.DocumentFingerprint = detailAutKonverze.HashVstupu;
            r.DocumentFingerprintAlgorithm = detailAutKonverze.HashAlgoritmus;
            request.l_oAutomatedConversionTSARequest = r;


            Telvovio.Wfl.Interface.AutomatedConversionTSAResponse response = null;
            string outputClauseID = "";
            try {
                response = this.AutomatedConversionLE.AutomatedConversionTSA(request).l_oAutomatedConversionTSAResponse;
            }
            catch (Exception e) {
                base.Log.Debug("Při sestavování připojení na CzechPOINT KZMU AutomatedConversionTSA došlo k chybě:" + e.Message + "  " + e.InnerException?.Message);
                throw;
            }
            outputClauseID = response.ConversionClauseId;

            //Vyhodnocení

            base.Log.Debug("Číslo doložky na výstupu: " + outputClauseID);

            if (response.Status == "OK") {

                base.Log.Debug("Časové razítko bylo v pořádku vygenerováno.");


                base.Log.Debug("Údaje konverze: " + outputClauseID);


                Telvovio.Wfl.Interface.TsaOutput tasaqqq = response.TSA;

                detailAutKonverze.CasoveRazitkoBytes = tasaqqq.Value;

            }
            else {
                string chyba = "Při zpracování požadavku na webovou službu automatizované konverze došlo k chybě: ";
                switch (response.Status) {
                    case "INVALID_AUTHORIZATION":
                        chyba += "Tato doložka neexistuje, nebo k ní nemáte přístup.";
                        break;
                    case "INVALID_DATA":
                        chyba += "Vstupní data nejsou v požadovaném formátu.";
                        break;
                    case "SYSTEM_ERROR":
                        chyba += "Obecná systémová chyba.";
                        break;
                    default:
                        chyba += "Neznámá chyba.";
                        break;
                }
                base.Log.Debug(chyba);
              
                throw new GException(chyba);
            }


            base.Log.Debug("Trans_AutKonVydaniCasovehoRazitka - END");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300136, 25350091, typeof(Telvovio.General.GException))]

        void Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.AutKonAktivaceDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            this.AutKonAktivaceDolozky(ref detailAutKonverze, login, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300136, 25350091, typeof(Telvovio.General.GException))]
        public void AutKonAktivaceDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                #pragma warning disable 0618, 0619
                this.Trans_AutKonAktivaceDolozky(ref detailAutKonverze, login);
                #pragma warning restore 0618, 0619
                return;
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception e) {
                throw new Telvovio.General.GException(25300136, 25350091, e);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        [Telvovio.General.ApplicationServer.GTransactionException(25300136, 25350091, typeof(Telvovio.General.GException))]

        private void Trans_AutKonAktivaceDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            base.Log.Debug("Trans_AutKonAktivaceDolozky - START");

            Telvovio.Wfl.Interface.GConfirmAutomatedConversionLERequest request = new Telvovio.Wfl.Interface.GConfirmAutomatedConversionLERequest();
            GHash fingerprintHasher = new GHash(null);
            detailAutKonverze.HashFileDataFinalVystupSDolozkouPodpisPecetATSA = fingerprintHasher.ComputeToHexa(detailAutKonverze.FileDataFinalVystupSDolozkouPodpisPecetATSA, GHashAlgEnum.SHA256);

            base.Log.Debug("Číslo doložky - cis_kon: " + detailAutKonverze.DetailAutKonverze.cis_kon.BaseValue);
            base.Log.Debug("Vypočítaný Hash podepsaného dokumentu s doložkou na detailu konverze: " + detailAutKonverze.HashFileDataFinalVystupSDolozkouPodpisPecetATSA);

            Telvovio.Wfl.Interface.ConfirmAutomatedConversionLERequest wsRequestConACLEObj = new Telvovio.Wfl.Interface.ConfirmAutomatedConversionLERequest();
            wsRequestConACLEObj.ConversionClauseId = (string)detailAutKonverze.DetailAutKonverze.cis_kon;
            base.Log.Debug("ConfirmAutomatedConversionLERequest - Číslo doložky na vstupu: " + wsRequestConACLEObj.ConversionClauseId);

            wsRequestConACLEObj.DocumentFingerprint = detailAutKonverze.HashFileDataFinalVystupSDolozkouPodpisPecetATSA;
            base.Log.Debug("ConfirmAutomatedConversionLERequest - Hash podepsaného dokumentu s doložkou: " + wsRequestConACLEObj.DocumentFingerprint);

            wsRequestConACLEObj.DocumentFingerprintAlgorithm = "SHA256";

            request.l_oConfirmAutomatedConversionLERequest = wsRequestConACLEObj;

            Telvovio.Wfl.Interface.ConfirmAutomatedConversionLEResponse response = null;
            string outputClauseID= "";
            try {
                response = this.AutomatedConversionLE.ConfirmAutomatedConversionLE(request).l_oConfirmAutomatedConversionLEResponse;
            }
            catch (Exception e) {
                base.Log.Debug("Při sestavování připojení na CzechPOINT KZMU ConfirmAutomatedConversionLE došlo k chybě:" + e.Message + "  " + e.InnerException?.Message);
                throw;
            };

            outputClauseID = response.ConversionClauseId;

            base.Log.Debug("Číslo doložky na výstupu: " + outputClauseID);

            if (response.Status == "ACTIVE") {
                base.Log.Debug("Doložka je aktivována a je dostupná v Centrálním úložišti ověřovacích doložek.");
                base.Log.Debug("Údaje konverze: " + outputClauseID);
                
            }
            else {
                string chyba = "Při zpracování požadavku na webovou službu automatizované konverze došlo k chybě: ";
                switch (response.Status) {
                    case "INVALID_AUTHORIZATION":
                        chyba += "Tato doložka neexistuje, nebo k ní nemáte přístup.";
                        break;
                    case "INVALID_DATA":
                        chyba += "Vstupní data nejsou v požadovaném formátu.";
                        break;
                    case "SYSTEM_ERROR":
                        chyba += "Obecná systémová chyba.";
                        break;
                    default:
                        chyba += "Neznámá chyba.";
                        break;
                }
                base.Log.Debug(chyba);
                throw new GException(chyba);
            }


            base.Log.Debug("Trans_AutKonAktivaceDolozky - END");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300137, 25350090, typeof(Telvovio.General.GException))]

        void Telvovio.Wfl.Interface.IGCzechPOINTKZMUAPI.AutKonOvereniKonverzeOverenimDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            this.AutKonOvereniKonverzeOverenimDolozky(ref detailAutKonverze, login, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionException(25300137, 25350090, typeof(Telvovio.General.GException))]
        public void AutKonOvereniKonverzeOverenimDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                #pragma warning disable 0618, 0619
                this.Trans_AutKonOvereniKonverzeOverenimDolozky(ref detailAutKonverze, login);
                #pragma warning restore 0618, 0619
                return;
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception e) {
                throw new Telvovio.General.GException(25300137, 25350090, e);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        [Telvovio.General.ApplicationServer.GTransactionException(25300137, 25350090, typeof(Telvovio.General.GException))]

        private void Trans_AutKonOvereniKonverzeOverenimDolozky(ref Telvovio.Wfl.Interface.GDetailAutKonverze detailAutKonverze, Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            base.Log.Debug("Trans_AutKonOvereniKonverzeOverenimDolozky - START");
            Telvovio.Wfl.Interface.GCheckConversionValidityRequest request = new Telvovio.Wfl.Interface.GCheckConversionValidityRequest();
            Telvovio.Wfl.Interface.CheckConversionValidityRequest wsRequestCheckCSObj = new Telvovio.Wfl.Interface.CheckConversionValidityRequest();
            wsRequestCheckCSObj.ConversionClauseId = (string)detailAutKonverze.DetailAutKonverze.cis_kon;

            base.Log.Debug("Číslo doložky na vstupu: " + wsRequestCheckCSObj.ConversionClauseId);

            request.l_oCheckConversionValidityRequest = wsRequestCheckCSObj;

            Telvovio.Wfl.Interface.CheckConversionValidityResponse response = null;
            string outputClauseID = "";

            try {
                response = this.AutomatedConversionLE.CheckConversionValidity(request).l_oCheckConversionValidityResponse;
            }
            catch (Exception e) {
                base.Log.Debug("Při sestavování připojení na CzechPOINT KZMU CheckConversionValidity došlo k chybě:" + e.Message + "  " + e.InnerException?.Message);
                throw;
            }
            outputClauseID = response.ConversionClauseId;

            base.Log.Debug("Číslo doložky na výstupu: " + outputClauseID);

            if (response.Status == "VALID") {
                base.Log.Debug("Údaje konverze: " + outputClauseID);
                base.Log.Debug(response.StatusDescription);
            }
            else {
                string chyba = "Při zpracování požadavku na webovou službu automatizované konverze došlo k chybě: ";
                switch (response.Status) {
                    case "INVALID_AUTHORIZATION":
                        chyba += "Tato doložka neexistuje, nebo k ní nemáte přístup: " + outputClauseID;
                        break;
                    case "INVALID_DATA":
                        chyba += "Vstupní data nejsou v požadovaném formátu.";
                        break;
                    case "SYSTEM_ERROR":
                        chyba += "Obecná systémová chyba.";
                        break;
                    default:
                        chyba += "Neznámá chyba.";
                        break;
                }
                base.Log.Debug(chyba);
                throw new GException(chyba);
            }

            base.Log.Debug("Trans_AutKonOvereniKonverzeOverenimDolozky - END");
        }

        /// <summary>
        /// Inicializace komunikace s WS pro KZMU
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        private Telvovio.Wfl.Interface.AutomatedConversionLEClient GetWSKZMUAutomatedConversionLEClient(Telvovio.Wfl.Interface.GWSKZMULoginDto login) {
            BasicHttpsBinding httpbinding = this.GetBasicHttpsBinding();
            Telvovio.Wfl.Interface.GWSKZMULogInfo wsKZMULogin = this.GetGWSKZMULogInfo(login);
            string url = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_rak_urlapi2", "https://cert.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le");
            string cert = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_rak_crtapi2", "***");

            EndpointAddress address = new EndpointAddress(new Uri(url));
            Telvovio.Wfl.Interface.AutomatedConversionLEClient client = new Telvovio.Wfl.Interface.AutomatedConversionLEClient(httpbinding, address);
            // assign name to port of generated proza AutomatedConversionLEClient
            client.Endpoint.Name = "WSKZMUSoapHttpPort";

            client.ClientCredentials.Windows.ClientCredential = new System.Net.NetworkCredential();
            X509Certificate2 certificate = new X509Certificate2(this.GetCertifikat(cert, StoreName.My));
            try {
                client.ClientCredentials.ClientCertificate.Certificate = certificate;
            }
            catch {
            }
            if (client.ClientCredentials.ClientCertificate.Certificate == null) {
                throw new GNonFatalException(25300133, 25350084, new object[] { });
            }
            if (wsKZMULogin.LogovatKomunikaci) {
                client.Endpoint.Behaviors.Add(new GWSKZMUInspectorBehavior(wsKZMULogin));
            }
            return client;
        }

        /// <summary>
        /// Get BasicHttp - HTTPS binding
        /// </summary>
        /// <returns>Output: BasicHttpsBinding</returns>
        private BasicHttpsBinding GetBasicHttpsBinding() {
            return new BasicHttpsBinding() {
                MaxReceivedMessageSize = 2147483647,
                MaxBufferSize = 2147483647,
                SendTimeout = new TimeSpan(0, 15, 0),
                MessageEncoding = WSMessageEncoding.Mtom,
                TextEncoding = Encoding.UTF8,
                Security = {
                    Mode = BasicHttpsSecurityMode.Transport,
                    Transport = {
                        ClientCredentialType = HttpClientCredentialType.Certificate
                    }
                }
            };
        }

        /// <summary>
        /// Get Custom binding
        /// </summary>
        /// <returns>Output: CustomBinding</returns>
        private CustomBinding GetCustomBinding() {
            CustomBinding binding = new CustomBinding();
            TransportSecurityBindingElement objTextMessaageSecurityBindingElement = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
            objTextMessaageSecurityBindingElement.MessageSecurityVersion = System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
            objTextMessaageSecurityBindingElement.EnableUnsecuredResponse = true;
            binding.Elements.Add(objTextMessaageSecurityBindingElement);
            TextMessageEncodingBindingElement objTextMessaageEncodingBindingElement = new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);
            binding.Elements.Add(objTextMessaageEncodingBindingElement);
            HttpsTransportBindingElement httpTransport = new HttpsTransportBindingElement();
            httpTransport.RequireClientCertificate = true;
            httpTransport.AuthenticationScheme = System.Net.AuthenticationSchemes.Basic;
            httpTransport.MaxReceivedMessageSize = 10000000;
            httpTransport.RequestInitializationTimeout = new TimeSpan(0, 0, 59);
            binding.Elements.Add(httpTransport);
            return binding;
        }

        private X509Certificate2 GetCertifikat(string certHashWSKZMU, StoreName storeName) {
            X509Store store = new X509Store(storeName, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection certificateCollection = store.Certificates.Find(X509FindType.FindByThumbprint, certHashWSKZMU, false);
            store.Close();
            if (certificateCollection.Count == 0) {
                store = new X509Store(storeName, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadOnly);
                certificateCollection = store.Certificates.Find(X509FindType.FindByThumbprint, certHashWSKZMU, false);
                store.Close();
            }
            if (certificateCollection.Count == 0) {
                throw new GNonFatalException(25300119, 25350082, new object[] { certHashWSKZMU });
            }


            return certificateCollection[0];
        }

        private Telvovio.Wfl.Interface.GWSKZMULogInfo GetGWSKZMULogInfo(Telvovio.Wfl.Interface.GWSKZMULoginDto wsKZMULogin) {
            bool logovatKomunikaci = this.ServerContext.GetConfiguration().GetParameter("WsKzmu-log", false); ;
            string logDir = "";

            if (logovatKomunikaci) {
                logDir = this.ServerContext.GetConfiguration().GetParameter("WsKzmu-log-dir", "") + @"\";
                if (logDir.Equals("\\")) { logDir = GTempFiles.CreateTempDirectory(GTempFiles.GetTempDirectory(), "WSKZMU_", "TMP"); }
            }
            string cert = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_rak_crtapi2", "***");
            X509Certificate2 certificate = this.GetCertifikat(cert, StoreName.My);
            Telvovio.Wfl.Interface.GWSKZMULogInfo rac = new Telvovio.Wfl.Interface.GWSKZMULogInfo(wsKZMULogin, logDir, certificate);
            rac.LogovatKomunikaci = logovatKomunikaci;
            rac.LogDir = logDir;
            return rac;
        }
        #endregion
    }
}
#pragma warning restore
