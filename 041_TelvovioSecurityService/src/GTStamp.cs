namespace Telvovio.Security.Service
{
    using System;
    using System.Security.Cryptography;

    using Telvovio.DocConv.Common;

    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    using SBCustomCertStorage;
    using SBX509;
    using SBASN1Tree;
    using SBTSPCommon;
    using SBPKCS7Utils;
    using SBConstants;
    using SBSocketClient;
    using SBHTTPTSPClient;
    using SBHTTPSCommon;
    using SBHTTPSClient;
    using SBSimpleSSL;
    using SBUtils;
    using SBHTTPSConstants;
    using SBSSLClient;
    using SBTSPClient;
    using System.IO;

    public class GTStamp : GSBBObject
    {
       private GCertificate moCert = null;
       private GCertStoreStorageAccessType moAuthorizeCertStorageAccess;    
       private GCertStoreIdEnum moAuthorizeCertStoreId;
       private Boolean AccessCertFromDifferentLocation = false;

       // private variables pro zachytavani erroru kolem komunikace s tsa
       private Int32 mnHTTPClient_ErrorCode = 0;
       private Boolean mbHTTPClient_Fatal = false;
       private Boolean mbHTTPClient_Remote = false;
       private Boolean CertNotAdded = true;


        public GTStamp(IGDocConvLog logger) :base(logger) {
            
        }

        public GTStamp() : base((IGSecServiceLog)null) 
        { 
        
        }

        /**
         * Method returnes Timestamp:byte[]. 
         * Overall SM method for timestamps. Method is decision for creation timestamps on-line, by appintec bridge or external method. Method does not contain resolution about AIB availability.
         * If header are not OK or active, method will return exceoption.
         * @{@param data:byte[]} - original document
         * @{@param TsaInfo:GTimeStampInfo} - timestampmethod informations
         * @{return:byte[ ] } - timestamp
         */
        public byte[] CreateTimeStamp(byte[] data, GTimeStampInfo TimeStampInfo)
        {
            DateTime TSDateTime;
            return CreateTimeStamp(data, TimeStampInfo, out TSDateTime);
        }

        /**
         * Method returnes Timestamp:byte[]. 
         * Overall SM method for timestamps. Method is decision for creation timestamps on-line, by appintec bridge or external method. Method does not contain resolution about AIB availability.
         * If header are not OK or active, method will return exceoption.
         * @{@param data:byte[]} - original document
         * @{@param TsaInfo:GTimeStampInfo} - timestampmethod informations
         * @{@ref param TSDateTime:DateTime} - date from timestamp will save to this variable
         * @{return:byte[ ] } - timestamp
         */
        public byte[] CreateTimeStamp(byte[] data, GTimeStampInfo TimeStampInfo, out DateTime TSDateTime)
        {
            if (TimeStampInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal)
            { // Jedna se o metodu vytvoreni TS pomoci externiho volani.
                return CreateTimestampExternal(data, TimeStampInfo, out TSDateTime);
            }
            if (TimeStampInfo.UseAIB)
            {// Jde se pouzit appintec bridge.
                return CreateTimeStampAIB(data, TimeStampInfo, out TSDateTime);
            }

            // Vse doposud selhalo, je pouzita on-line metoda vytvoreni times
            return CreateTimeStampOnline(data, TimeStampInfo, out TSDateTime);
        }

        /** 
         * Method returnes Timestamp:byte[]. 
         * Method create timestamp by external handler.
         * @{@param data:byte[]} - original document
         * @{@param tsInfo:GTimeStampInfo} - timestampmethod informations
         * @{@ref param TSDateTime:DateTime} - date from timestamp will save to this variable
         * @{return:byte[ ] } - timestamp
         */
        private byte[] CreateTimestampExternal(byte[] data, GTimeStampInfo tsInfo, out DateTime TSDateTime)
        {
            TSDateTime = DateTime.MinValue;
            int ServerResult = -1;
            int FailureInfo = -1;
            byte[] TimeStamp = null;

            try
            {
                if (tsInfo.GetTS == null)
                {
                    throw new GArgumentNullException(29500009, 29550056);
                }

                if (tsInfo.HashAlg == GHashAlgEnum.Unknown)
                {
                    tsInfo.HashAlg = GHashAlgEnum.SHA256;    // Default - nastaveni hash algoritmu SHA256
                }

                // Nyní se nahashuje dodana data.
                byte[] hashedData = this.GetHash(data, tsInfo.HashAlg);                    

                // Jedna se o metodu vytvoreni TS pomoci externiho volani.
                tsInfo.GetTS(tsInfo, hashedData, "filename", out ServerResult, out FailureInfo, out TimeStamp);

                TElClientTSPInfo tspInfo = new TElClientTSPInfo();
                tspInfo.ParseCMS(TimeStamp);

                TSDateTime = tspInfo.Time;
            }
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to create timestamp.");
            }

            // Je-li server result v poradku, kontroluji se jeste dalsi informace
            if (ServerResult != 0)
            {
                throw new Exception(GResources.GetResourceText(23420351) /*chyba vytvareni casoveho razitka*/
                + " [ server result : " + ServerResult.ToString()
                + " : " + GTimeStampErrors.GetTSError(ServerResult) + " ]"
                + " [ failure info : " + FailureInfo.ToString()
                + " : " + GTimeStampErrors.GetFailureInfo(FailureInfo) + " ]");
            }

            // cas konecne - server result bylo cislo 0, takze je to OK - kontrolujeme zbytek
            if (TimeStamp == null || TimeStamp.Length == 0)
            {
                throw new Exception(GResources.GetResourceText(23420352) /*casove razitko vratilo prazdna data*/);
            }

            return TimeStamp;
        }

        /** 
         * Method returnes Timestamp:byte[]. 
         * Method create online by sbb library.
         * @{@param data:byte[]} - original document
         * @{@param TsaInfo:GTimeStampInfo} - timestampmethod informations
         * @{@ref param TSDateTime:DateTime} - date from timestamp will save to this variable
         * @{return:byte[ ] } - timestamp
         */
        public byte[] CreateTimeStampOnline(byte[] data, GTimeStampInfo TimeStampInfo, out DateTime TSDateTime)
        {

            TSDateTime = DateTime.MinValue;
            Byte[] TimeStamp = null;
            TElHTTPTSPClient httpTspClient = CreateHttpTSClient(TimeStampInfo, TimeStampInfo.HashAlg);

            if (TimeStampInfo.IgnoreBadNonce)
            {
                httpTspClient.Options = 4;
            }

            if (TimeStampInfo.HashAlg == GHashAlgEnum.Unknown)
            {
                TimeStampInfo.HashAlg = GHashAlgEnum.SHA256;    // Default - nastaveni hash algoritmu SHA256
            }

            // Nyní se nahashuje dodana data.
            byte[] hashedData = this.GetHash(data, TimeStampInfo.HashAlg);

            int ServerResult = - 1;
            int FailureInfo = - 1;
            int rslt = - 1;

            // no je to tady!!!! - volani komunikace
            try
            {
                mnHTTPClient_ErrorCode = 0;
                mbHTTPClient_Fatal = false;
                mbHTTPClient_Remote = false;
                httpTspClient.HTTPClient.OnError += new TSBErrorEvent(HTTPClient_OnError);
                rslt = httpTspClient.Timestamp(hashedData, ref ServerResult, ref FailureInfo, ref TimeStamp);
                TSDateTime = httpTspClient.TSPInfo.Time;
            } 
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to create timestamp"); /* vytvoreni casoveho razitka */
                
                if (!String.IsNullOrEmpty(TimeStampInfo.AlternativeURL))
                {
                    try
                    {
                        WriteLn(ex, "Trying to create timestamp from alternative url"); /* vytvoreni casoveho razitka */

                        httpTspClient.URL = TimeStampInfo.AlternativeURL;
                        rslt = httpTspClient.Timestamp(hashedData, ref ServerResult, ref FailureInfo, ref TimeStamp);
                        TSDateTime = httpTspClient.TSPInfo.Time;
                    }
                    catch (Exception ex2)
                    {
                        WriteLn(ex2, "Failed to create timestamp from alternative URL"); /* vytvoreni casoveho razitka z alternativniho URL */
                    }
                }

            }
            
            
            // Je-li server result v poradku, kontroluji se jeste dalsi informace
            CheckTsCreationError(rslt, ServerResult, FailureInfo);

            // cas konecne - server result bylo cislo 0, takze je to OK - kontrolujeme zbytek
            if (TimeStamp == null || TimeStamp.Length == 0)
            {
                throw new Exception(GResources.GetResourceText(23420352) /*casove razitko vratilo prazdna data*/);
            }
            return TimeStamp;
        }

        /// <summary>
        /// Funkce vyhodi vyjimku pokud nastala nejaka chyba
        /// </summary>
        /// <param name="TsaServerRes"></param>
        /// <param name="TsaFailureInfo"></param>
        internal static void CheckTsCreationError(int callResult, int TsaServerRes, int TsaFailureInfo)
        {
            // cas konecne - server result bylo cislo 0, takze je to OK - kontrolujeme zbytek
            string errTxt = "";

            if (TsaServerRes != 0)
            {
                errTxt = GResources.GetResourceText(23420351) /*chyba vytvareni casoveho razitka*/
                        +" [ server result : " + TsaServerRes.ToString()
                        + " : " + GTimeStampErrors.GetTSError(TsaServerRes) + " ]"
                        + " [ failure info : " + TsaFailureInfo.ToString()
                        + " : " + GTimeStampErrors.GetFailureInfo(TsaFailureInfo) + " ]";
            }


            if (callResult > 0)
            {
                if (Enum.IsDefined(typeof(SbbTlsError), callResult))
                    errTxt += string.Format(" {0} [{1}]", callResult, ((SbbTlsError)callResult));

                if (Enum.IsDefined(typeof(SbbTspError), callResult))
                    errTxt += string.Format(" {0} [{1}]", callResult, ((SbbTspError)callResult));
            }


            if (!errTxt.IsNullOrEmpty())
            {
                throw new GException(29500089, 29550141, errTxt);
            }

        }

        /**
         * Method returnes Timestamp:byte[]. 
         * Method for timstamp creation pressumes use of AIB, motiface of AIB availability has to be before.
         * TimeStampInfo saves info if is supplied method succesfull or not.
         * @{@param data:byte[]} - original document
         * @{@param TsaInfo:GTimeStampInfo} - timestampmethod informations
         * @{@ref param TSDateTime:DateTime} - date from timestamp will save to this variable
         * @{return:byte[ ] } - timestamp
         */
        public byte[] CreateTimeStampAIB(byte[] data, GTimeStampInfo TimeStampInfo, out DateTime TSDateTime)
        {
            int ServerResult = 0;
            int FailureInfo = 0;
            Byte[] TimeStamp = null;


            if (TimeStampInfo.HashAlg == GHashAlgEnum.Unknown)
            {
                TimeStampInfo.HashAlg = GHashAlgEnum.SHA256;    // Default - nastaveni hash algoritmu SHA256
            }

            // Nyní se nahashuje dodana data.
            byte[] hashedData = this.GetHash(data, TimeStampInfo.HashAlg);


            // vlastní volání
            (new GTSbyAIB(Logger)).GetAIBTimestampMethod(TimeStampInfo, hashedData, out ServerResult, out FailureInfo, out TimeStamp);


            if (ServerResult != 0)
            {
                throw new Exception(GResources.GetResourceText(23420353) /*chyba vytvareni casoveho razitka na AIB*/
                  + " [ server result : " + ServerResult.ToString()
                  + " : " + GTimeStampErrors.GetTSError(ServerResult) + " ]"
                  + " [ failure info : " + FailureInfo.ToString()
                  + " : " + GTimeStampErrors.GetFailureInfo(FailureInfo) + " ]");
            }

            // cas konecne - server result bylo cislo 0, takze je to OK - kontrolujeme zbytek
            if (TimeStamp == null || TimeStamp.Length == 0)
            {
                throw new Exception(GResources.GetResourceText(23420354) /*Appintec vratil prazdna data*/);
            }

            TElClientTSPInfo tspInf = new TElClientTSPInfo();
            tspInf.ParseCMS(TimeStamp);
            TSDateTime = tspInf.Time;

            return TimeStamp;
        }



        public byte[] CreateTimeStamp(byte[] HashedData, out int ServerResult, out int FailureInfo, GTimeStampInfo TimeStampInfo)
        {
            Byte[] TimeStamp = null;
            TElHTTPTSPClient httpTspClient = CreateHttpTSClient(TimeStampInfo, TimeStampInfo.HashAlg);

            if (TimeStampInfo.IgnoreBadNonce)
            {
                httpTspClient.Options = 4;
            }

            mnHTTPClient_ErrorCode = 0;
            mbHTTPClient_Fatal = false;
            mbHTTPClient_Remote = false;
            httpTspClient.HTTPClient.OnError += new TSBErrorEvent(HTTPClient_OnError);


            WriteLn("Waiting for timestamp creation");
            ServerResult = -1;
            FailureInfo = -1;
            
            var rslt = httpTspClient.Timestamp(HashedData, ref ServerResult, ref FailureInfo, ref TimeStamp);
            WriteLn("Timestamp request end");


            CheckTsCreationError(rslt, ServerResult, FailureInfo);

            // cas konecne - server result bylo cislo 0, takze je to OK - kontrolujeme zbytek
            if (TimeStamp == null || TimeStamp.Length == 0)
            {
                throw new Exception(GResources.GetResourceText(23420352) /* casove razitko vratilo prazdna data */ );
            }

            return TimeStamp;
        }

        private void HTTPClient_OnError(object Sender, int ErrorCode, Boolean Fatal, Boolean Remote)
        {
            mnHTTPClient_ErrorCode = ErrorCode;
            mbHTTPClient_Fatal = Fatal;
            mbHTTPClient_Remote = Remote;
        }

        public static byte[] CreateTspRequest_BouncyCastle(string hashAlgOid, byte[] digest)
        {
            byte[] encRequest = new Org.BouncyCastle.Asn1.Tsp.TimeStampReq(
                                        new Org.BouncyCastle.Asn1.Tsp.MessageImprint(
                                                new Org.BouncyCastle.Asn1.X509.AlgorithmIdentifier(new Org.BouncyCastle.Asn1.DerObjectIdentifier(hashAlgOid))
                                                , digest)
                                        , null, null, Org.BouncyCastle.Asn1.DerBoolean.True, null).GetEncoded();

            return encRequest;
        }

        /***
         * Method returns GTimeStampInfo.
         * This could be one function and methid overloading, but name of method explains, that verification is required with hash algorith specified in ts.
         * timestamp and original data from document are required for method, all other is derived from them.
         * in GTimeStampInfo will be status of validation.
         * @{@param timestamp:byte[]} - timestamp
         * @{@param data:byte} - original data that were timestamped
         * @{return:GTimeStampInfo} - result of validation and informations about relevant timestamps
         */
        public GTimeStampInfo Verify(byte[] timestamp, byte[] data, GHashAlgEnum aHashAlg)
        {
            GHashAlgEnum lHashAlg;            
            GTimeStampInfo rslt = new GTimeStampInfo(this.Logger);
            try
            {

                TElHTTPTSPClient httptspcl = new TElHTTPTSPClient();
                GSecServiceCommon.SetSBBLicenseKey(httptspcl);

                WriteLn("Parsing CMS message.");
                int parserslt = httptspcl.TSPInfo.ParseCMS(timestamp);
                if (parserslt == 0)
                {
                    if (aHashAlg == GHashAlgEnum.Unknown)
                    {
                        lHashAlg = DetectHashAlgFromTS(httptspcl.TSPInfo.MessageImprint);
                    }
                    else
                    {
                        lHashAlg = aHashAlg;
                    }

                    byte[] hashedData = this.GetHash(data, lHashAlg);

                    rslt = new GTimeStampInfo(this.Logger);
                    rslt.AssignTSResult(httptspcl.TSPInfo);

                    WriteLn("Validating imprint.");
                    if (httptspcl.ValidateImprint((Int32)lHashAlg, hashedData, httptspcl.TSPInfo.MessageImprint))
                    {
                        rslt.SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Verified, lHashAlg, 0, "OK");
                    }
                    else
                    {
                        rslt.SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Invalid_Imprint, lHashAlg, -1, GResources.GetResourceText(23420356) /*Zadane otisky se neshoduji*/);
                    }
                }
                else
                {
                    rslt.SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Parse_CMS_SError, GHashAlgEnum.Unknown, parserslt, GResources.GetResourceText(23420357) /*Chyba parovani timestampu*/);
                }
            }
            catch (Exception ex)
            {
                rslt.SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Exception_Raised, GHashAlgEnum.Unknown, -2, GResources.GetResourceText(23420140) /*Dele neidentifikovana chyba*/ + " : " + ex.Message);
            }

            return rslt;
        }

        public GTimeStampInfo Verify(byte[] timestamp, byte[] data)
        {
            return Verify(timestamp, data, GHashAlgEnum.Unknown);
        }


        /***
         * Method verifies timestamp with electronical records.
         * timestamp and original data from document are required for method, all other is derived from them.         
         * Out parameter GTimeStampInfo tsinfo is output result of validation
         * @{@param timestamp:byte[]} - timestamp
         * @{@param data:byte} - original data that were timestamped
         * @{out:GTimeStampInfo} - result of validation and informations about relevant timestamps
         * @{return: bool} - result of validation, true if timestamp for document is valid
         */
        internal bool Verify(byte[] timestamp, byte[] data, out GTimeStampInfo tsinfo, GHashAlgEnum aHashAlg)
        {
            Boolean rslt;
            GHashAlgEnum lHashAlg;

            TElHTTPTSPClient httptspcl = new TElHTTPTSPClient();
            GSecServiceCommon.SetSBBLicenseKey(httptspcl);

            if (httptspcl.TSPInfo.ParseCMS(timestamp) == 0)
            {
                if (aHashAlg == GHashAlgEnum.Unknown)
                {
                    lHashAlg = DetectHashAlgFromTS(httptspcl.TSPInfo.MessageImprint);
                }
                else
                {
                    lHashAlg = aHashAlg;
                }

                byte[] hashedData = GetHash(data, lHashAlg);

                tsinfo = new GTimeStampInfo(this.Logger);
                tsinfo.AssignTSResult(httptspcl.TSPInfo);

                rslt = httptspcl.ValidateImprint((Int32)lHashAlg, hashedData, httptspcl.TSPInfo.MessageImprint);
            }
            else
            {
                tsinfo = null;
                rslt = false;
            }
            return rslt;
        }

        public bool Verify(byte[] timestamp, byte[] data, out GTimeStampInfo tsinfo)
        {
            return Verify(timestamp, data, out tsinfo, GHashAlgEnum.Unknown);
        }

        public bool VerifyTsByEIdentity(byte[] timestamp, string ServiceURL, String CredentialsUser, IPasswordSecret CredentialsPass, System.Net.WebProxy webProxy, out GTimeStampInfo tsinfo)
        {
            EIDidentityServices.ValidationService validserv = null;
            Boolean valid = false;

            //inicializace navratove hodnoty
            tsinfo = new GTimeStampInfo(this.Logger);

            //kontrola dat
            if (timestamp == null || timestamp.Length == 0)
            {
                throw new System.ArgumentNullException("[timestamp]");
            }

            //kontrola adresy URL
            string TrueServiceUrl = "";
            if (ServiceURL == null || ServiceURL.Trim().Length == 0)
            {// adresa je prazdna
                TrueServiceUrl = "http://vs-test.eidentity.cz/validation/services/Validation";
            }
            else
            {
                TrueServiceUrl = ServiceURL;
            }


            //vytvoreni a natveni objektu
            validserv = new EIDidentityServices.ValidationService();
            validserv.Url = TrueServiceUrl;
            GSecServiceCommon.CreateCreedentialForService(ref validserv, CredentialsUser, CredentialsPass);

            if (webProxy != null)
            {
                validserv.Proxy = webProxy;
            }

            //validace TS
            validserv.validateTSR(timestamp); 
        
            return valid;
        }


        public GTimeStampInfo ReadTimeStampInfo(byte[] timestamp)
        {
            TElHTTPTSPClient httptspcl = ReadTimeStamp(timestamp);
            GTimeStampInfo rslt = new GTimeStampInfo(this.Logger);
            rslt.AssignTSResult(httptspcl.TSPInfo);
            return rslt;
        }

        /// <summary>
        /// Create object TElHTTPTSPClient (http)
        /// </summary>
        /// <param name="tsinf"></param>
        /// <param name="HashAlgorithm"></param>
        /// <returns></returns>
        public TElHTTPTSPClient CreateHttpTSClient(GTimeStampInfo tsinf, GHashAlgEnum HashAlgorithm)
        {
            WriteLn("Creating TSP client. Timestamp info: ");
            WriteLn(tsinf.DebugString(true));
            if (tsinf.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal)
            {
                if (tsinf.GetTS == null)
                {
                    throw new System.ArgumentNullException(GResources.GetResourceText(23420358));
                }
            }
            else if (tsinf.URL == null || tsinf.URL.Trim().Length == 0)
            {
                throw new System.ArgumentNullException("[URL]");
            }

            // speciální - budeme vytvářet TElHTTPTSPClient (http)
            // (pozor, TElHTTPSTSPClient (https)s TElHTTPSClient zde nepoužijem)
            TElHTTPTSPClient httptspcl = null;
            TElHTTPSClient httpcl = null;

            AccessCertFromDifferentLocation = false;

            if (tsinf.CTsMethos == GTimeStampInfo.CreateTsMethos.TAUseName)
            {
                httptspcl = new TElHTTPTSPClient();
                GSecServiceCommon.SetSBBLicenseKey(httptspcl);
                httpcl = new TElHTTPSClient();
                GSecServiceCommon.SetSBBLicenseKey(httpcl);
                httpcl.RequestParameters.Username = tsinf.AuthorizeUserName;
                httpcl.RequestParameters.Password = tsinf.AuthorizePassword != null && tsinf.AuthorizePassword.Exists ? tsinf.AuthorizePassword.Secret : "";


                // mame nastavit event handlery
                httpcl.OnCertificateNeededEx += new TSBCertificateNeededExEvent(httpcl_OnCertificateNeededEx);
                httpcl.OnCertificateValidate += new TSBCertificateValidateEvent(httpcl_OnCertificateValidate);


                httpcl.SSLEnabled = true;
                httpcl.HTTPVersion = (TSBHTTPVersion)tsinf.HttpVersion;
                httpcl.Versions = (short)60;
                if (!tsinf.UseTls)
                {
                    httpcl.AutoValidateCertificates = false;
                }

                // definovani proxy serveru
                DefineProxy(tsinf, ref httpcl);

                httptspcl.HashAlgorithm = (Int16)HashAlgorithm;
                httptspcl.HTTPClient = httpcl;
                httptspcl.URL = tsinf.URL;
                return httptspcl;
            }
            else if (tsinf.CTsMethos == GTimeStampInfo.CreateTsMethos.TAUseCertificate)
            {
                httptspcl = new TElHTTPTSPClient();
                GSecServiceCommon.SetSBBLicenseKey(httptspcl);
                httpcl = new TElHTTPSClient();
                GSecServiceCommon.SetSBBLicenseKey(httpcl);

                try {

                    this.WriteLn("TAUseCertificate - Loading certificate from storage");

                    if (tsinf.AuthorizeCertificate != null)
                    {
                        moCert = new GCertStore(Logger).GetCertByTPrintFromAllStores_DotNet(tsinf.AuthorizeCertificate.Thumbprint);
                    }
                    else if (string.IsNullOrEmpty(tsinf.AuthorizeCertificateThumbprint) == false)
                    {
                        moCert = new GCertStore(Logger).GetCertByTPrintFromAllStores_DotNet(tsinf.AuthorizeCertificateThumbprint);
                    }                    

                }
                catch (Exception ex)
                {
                    Logger.WriteLn(ex);
                    moCert = tsinf.AuthorizeCertificate;
                }

                CertNotAdded = true;
                if (moCert != null)
                {
                    httpcl.ClientCertStorage = new TElMemoryCertStorage();
                    GSecServiceCommon.SetSBBLicenseKey(httpcl.CertStorage);
                    httpcl.ClientCertStorage.Add(moCert.SBBCert, true);
                }


                // mame nastavit event handlery
                httpcl.OnCertificateNeededEx += new TSBCertificateNeededExEvent(httpcl_OnCertificateNeededEx);
                httpcl.OnCertificateValidate += new TSBCertificateValidateEvent(httpcl_OnCertificateValidate);

                httpcl.SSLEnabled = true;
                if (!tsinf.UseTls)
                {
                    httpcl.AutoValidateCertificates = false;
                }

                // definovani proxy serveru
                DefineProxy(tsinf, ref httpcl);

                httptspcl.HashAlgorithm = (Int16)HashAlgorithm;
                httptspcl.HTTPClient = httpcl;
                httptspcl.URL = tsinf.URL;
                return httptspcl;
            }
            else if (tsinf.CTsMethos == GTimeStampInfo.CreateTsMethos.TAUseCertificateFromLocation)
            {
                httptspcl = new TElHTTPTSPClient();
                GSecServiceCommon.SetSBBLicenseKey(httptspcl);
                httpcl = new TElHTTPSClient();
                GSecServiceCommon.SetSBBLicenseKey(httpcl);

                try
                {

                    this.WriteLn("TAUseCertificateFromLocation - Loading certificate from storage");

                    if (tsinf.AuthorizeCertificate != null)
                    {
                        moCert = new GCertStore(Logger).GetCertByTPrintFromAllStores_DotNet(tsinf.AuthorizeCertificate.Thumbprint);
                    }
                    else if (string.IsNullOrEmpty(tsinf.AuthorizeCertificateThumbprint) == false)
                    {
                        moCert = new GCertStore(Logger).GetCertByTPrintFromAllStores_DotNet(tsinf.AuthorizeCertificateThumbprint);
                    }

                }
                catch (Exception ex)
                {
                    Logger.WriteLn(ex);
                    moCert = tsinf.AuthorizeCertificate;
                }


                moAuthorizeCertStorageAccess = tsinf.AuthorizeCerStorageAccess;
                moAuthorizeCertStoreId = tsinf.AuthorizeCerStoreId;
                AccessCertFromDifferentLocation = true;


                CertNotAdded = true;
                if (moCert != null)
                {
                    httpcl.ClientCertStorage = new TElMemoryCertStorage();
                    GSecServiceCommon.SetSBBLicenseKey(httpcl.CertStorage);                    
                    httpcl.ClientCertStorage.Add(moCert.SBBCert, true);
                }


                // mame nastavit event handlery
                httpcl.OnCertificateNeededEx += new TSBCertificateNeededExEvent(httpcl_OnCertificateNeededEx);
                httpcl.OnCertificateValidate += new TSBCertificateValidateEvent(httpcl_OnCertificateValidate);

                httpcl.SSLEnabled = true;
                if (!tsinf.UseTls)
                {
                    httpcl.AutoValidateCertificates = false;
                }

                // definovani proxy serveru
                DefineProxy(tsinf, ref httpcl);

                httptspcl.HashAlgorithm = (Int16)HashAlgorithm;
                httptspcl.HTTPClient = httpcl;
                httptspcl.URL = tsinf.URL;
                return httptspcl;
            }
            else if (tsinf.CTsMethos == GTimeStampInfo.CreateTsMethos.TAUnautorised)
            {
                httptspcl = new TElHTTPTSPClient();
                GSecServiceCommon.SetSBBLicenseKey(httptspcl);
                httpcl = new TElHTTPSClient();
                GSecServiceCommon.SetSBBLicenseKey(httpcl);


                // mame nastavit event handlery
                httpcl.OnCertificateValidate += new TSBCertificateValidateEvent(httpcl_OnCertificateValidate);
                httpcl.SSLEnabled = true;
                if (!tsinf.UseTls)
                {
                    httpcl.AutoValidateCertificates = false;
                }

                // definovani proxy serveru
                DefineProxy(tsinf, ref httpcl);

                httptspcl.HashAlgorithm = (Int16)HashAlgorithm;
                httptspcl.HTTPClient = httpcl;
                httptspcl.URL = tsinf.URL;
                return httptspcl;
            }
            else if (tsinf.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal)
            {
                return new GHttpTspClient(tsinf, tsinf.GetTS, HashAlgorithm);
            }
            return null;
        }

        public byte[] GetHash(byte[] data2hash, GHashAlgEnum HashAlg)
        {
            SBHashFunction.TElHashFunction hs = new SBHashFunction.TElHashFunction((Int32)HashAlg, (SBCryptoProv.TElCustomCryptoProvider)null);
            hs.Update(data2hash, 0, data2hash.Length);
            return hs.Finish();
        }


        private void ErrorEventMethod(object Sender, int ErrorCode, Boolean Fatal, Boolean Remote)
        {
            mnHTTPClient_ErrorCode = ErrorCode;
            mbHTTPClient_Fatal = Fatal;
            mbHTTPClient_Remote = Remote;
        }

        public static GHashAlgEnum DetectHashAlgFromTS(byte[] imprint)
        {
            // metoda zkousi detekovat jakym algoritmem hashovan imprint
            // v DLL2.2 test byl MessageImprint == 20 a == 32, takze je to asi jako poznat byte[20] a byte[32]
            Boolean mbMsgSucc = false;
            int foundOid = 0;

            GHashAlgEnum rslt = GHashAlgEnum.Unknown;

            try
            {
            	SBASN1Tree.TElASN1ConstrainedTag tree = new SBASN1Tree.TElASN1ConstrainedTag();
                if (tree.LoadFromBuffer(imprint))
                {
                    if (tree.Count == 1)
                    {
                        if (tree.GetField(0).CheckType(0x30 /* SEQUENCE */, true))
                        {
                            TElASN1ConstrainedTag idsTag = (TElASN1ConstrainedTag)tree.GetField(0);
                            if (idsTag.GetField(0).CheckType(0x30 /* SEQUENCE */, true))
                            {
                                if (idsTag.GetField(1).CheckType(0x04 /* OCTET STRING */, false))
                                {
                                    byte[] dig = ((SBASN1Tree.TElASN1SimpleTag)idsTag.GetField(1)).Content;
                                    byte[] OId = null;
                                    byte[] Params = null;

                                    // vyse popsane overeni se asi da zjistit i tak, ze se nahashuje metoda GetHash(binary, by)
                                    // a porovna se se zadanym hashem


                                    if (SBPKCS7Utils.__Global.ProcessAlgorithmIdentifier(idsTag.GetField(0), ref OId, ref Params, false) == 0)
                                    {
                                        foundOid = SBConstants.__Global.GetHashAlgorithmByOID(OId);
                                        mbMsgSucc = true;
                                    }
                                }
                            }
                        }
                    }
                }

                if (mbMsgSucc)
                {
                    try
                    {
                        rslt = (GHashAlgEnum)foundOid;
                    }
                    catch
                    {
                        rslt = GHashAlgEnum.Unknown;
                    }
                }
                else
                {
                    rslt = GHashAlgEnum.Unknown;
                }
            }
            catch { }
            return rslt;
        }


        #region metody partu

        /// <summary>
        /// validace certifikatu serveru - bez automaticke validace je certifikat prijat, jen kdyz vede retezem k duveryhodne korenove autorite
        /// </summary>
        private void httpcl_OnCertificateValidate(Object Sender,
            TElX509Certificate X509Certificate,
            ref TSBCertificateValidity Validity,
            ref int Reason)
        {
            TElCustomSimpleSSLClient sslClient = Sender as TElCustomSimpleSSLClient;
            if (sslClient == null || !sslClient.AutoValidateCertificates)
            {
                string statusText;
                Validity = new GCertValidator().Verify(new GCertificate(X509Certificate.CertificateBinary), DateTime.Now,
                    System.Security.Cryptography.X509Certificates.X509RevocationFlag.ExcludeRoot, System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck, out statusText)
                    ? TSBCertificateValidity.cvOk : TSBCertificateValidity.cvInvalid;
            }
        }

        /// <summary>
        /// Metoda je volana pokud je pozadavek na certifikat. 
        /// </summary>
        /// <param name="Certificate">certifikat neni nastaven. 
        ///  pokud je i po volani metody prazdny, certifikat se nepouzije.</param>
        private void httpcl_OnCertificateNeededEx(object Sender, ref TElX509Certificate Certificate)
        {
            if (CertNotAdded)
            {
                if (moCert != null)
                {
                    WriteLn("Certificate needed");
                    Certificate = LoadFullCertificate(moCert.Thumbprint);
                    WriteLn("Certificate load attempt end. {0}", Certificate != null);
                }
                CertNotAdded = false;                
            }
            else
            {
                Certificate = null;
            }
        }
        #endregion  
    
        /***
         * Metoda nacte certifikat podle otisku z nastaveneho nebo osobniho uloziste
         */
        private SBX509.TElX509Certificate LoadFullCertificate(String ThumbPrint)
        {
            GCertStore certStore = new GCertStore(Logger);
            GCertificate cert = null;

            if (AccessCertFromDifferentLocation)
            {
                cert = certStore.GetCertByTPrintFrom(ThumbPrint, moAuthorizeCertStorageAccess, moAuthorizeCertStoreId);
            }
            else
            {
                cert = certStore.GetMyCertByTPrint(ThumbPrint, null);
                if (cert == null)
                {
                    cert = certStore.GetCertByTPrintFromAllStores(ThumbPrint);
                }
            }

            if (cert == null)
            {
                throw new GException(29500002, 29550026);
            }
            return cert.SBBCert;
        }        


        #region Obluzne metody (bytes2file,file2bytes,readtimestamp)
        // FileUtils
        private void BytesToFile(byte[] sourcedata, string destfile)
        {
            if (System.IO.File.Exists(destfile) == true)
            {
                System.IO.File.Delete(destfile);
            }
            using (System.IO.FileStream fs = new System.IO.FileStream(destfile, System.IO.FileMode.CreateNew))
            {
                fs.Write(sourcedata, 0, sourcedata.Length);
                fs.Flush();
                fs.Close();
            }
        }

        private byte[] FileToBytes(string sourcefile)
        {
            byte[] bts = null;
            using (System.IO.FileStream fs = new System.IO.FileStream(sourcefile, System.IO.FileMode.Open))
            {
                bts = new byte[fs.Length];
                fs.Read(bts, 0, (int)fs.Length);
            }
            return bts;
        }

        private TElHTTPTSPClient ReadTimeStamp(string filename)
        {
            return ReadTimeStamp(FileToBytes(filename));
        }

        private TElHTTPTSPClient ReadTimeStamp(byte[] tsdata)
        {

            TElHTTPTSPClient httptspcl = new TElHTTPTSPClient();
            GSecServiceCommon.SetSBBLicenseKey(httptspcl);
            if (httptspcl.TSPInfo.ParseCMS(tsdata) == -1)
            {
                throw new Exception(GResources.GetResourceText(23420359));
            }
            return httptspcl;
        }
        #endregion
    
        /***
         * Method defines proxy parameters for TElHTTPSClient.
         * timestampInfo - information what we should use to access timestamp creation server.
         * httpcl - in and out param - connect sbb component.
         */
        private void DefineProxy(GTimeStampInfo tsinf, ref TElHTTPSClient httpcl)
        {
            try
            {
                if (tsinf.HTTPProxy != null)
                {
                    if (tsinf.URL.ToUpper().StartsWith("HTTPS"))
                    {
                        httpcl.UseWebTunneling = true;
                        httpcl.WebTunnelAddress = tsinf.HTTPProxy.ProxyHost;
                        if (tsinf.HTTPProxy.ProxyPort > 0)
                        {
                            httpcl.WebTunnelPort = tsinf.HTTPProxy.ProxyPort;
                        }
                        httpcl.WebTunnelAuthentication = 0; // bez autentizace
                        if (tsinf.HTTPProxy.ProxyUsername != null && tsinf.HTTPProxy.ProxyUsername.Trim().Length > 0)
                        {
                            httpcl.WebTunnelUserId = tsinf.HTTPProxy.ProxyUsername;
                            httpcl.WebTunnelPassword = tsinf.HTTPProxy.ProxyPassword != null && tsinf.HTTPProxy.ProxyPassword.Exists ? tsinf.HTTPProxy.ProxyPassword.Secret : ""; 
                        }
                    }
                    else
                    {
                        httpcl.UseHTTPProxy = true;
                        httpcl.HTTPProxyHost = tsinf.HTTPProxy.ProxyHost;
                        if (tsinf.HTTPProxy.ProxyPort > 0)
                        {
                            httpcl.HTTPProxyPort = tsinf.HTTPProxy.ProxyPort;
                        }
                        httpcl.UseNTLMAuth = tsinf.HTTPProxy.UseNTLMAuth;
                        if (tsinf.HTTPProxy.ProxyUsername != null && tsinf.HTTPProxy.ProxyUsername.Trim().Length > 0)
                        {
                            httpcl.HTTPProxyUsername = tsinf.HTTPProxy.ProxyUsername;
                            httpcl.HTTPProxyPassword = tsinf.HTTPProxy.ProxyPassword != null && tsinf.HTTPProxy.ProxyPassword.Exists ? tsinf.HTTPProxy.ProxyPassword.Secret : "";
                            httpcl.UseNTLMAuth = true;
                        }
                    }
                }
                else
                {
                    httpcl.UseHTTPProxy = false;
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500046, 29550103, ex);
            }
        }

        // zachycene chyby kolem komunikace s tsa
        public Int32 HTTPClient_ErrorCode
        {
            get
            {
                return mnHTTPClient_ErrorCode;
            }
        }

        public Boolean HTTPClient_Fatal
        {
            get
            {
                return mbHTTPClient_Fatal;
            }
        }

        public Boolean HTTPClient_Remote
        {
            get
            {
                return mbHTTPClient_Remote;
            }
        }


        public override void Dispose()
        {
            base.Dispose();
            
            if (moCert != null) moCert.Dispose();           

            moCert = null;          

        }
    }
}
