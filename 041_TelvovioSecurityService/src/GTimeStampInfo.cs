/*
 * Carries one time-stamp exchange from setup to result. The SetupConnectParams overloads choose
 * the server URL, the credentials and CTsMethos, and each clears the settings of the other modes.
 * SetupConnectParamsAIB and SetupGetTSExternal then add to that choice. Once a token exists,
 * AssignTSResult or the internal CMS constructor stores the token info in moInfo and builds
 * Certificates with the signer flagged. Verification code reports back through SetVerifyStatus.
 * The result properties all read moInfo and return DateTime.MinValue or empty strings until it is
 * set. Dispose releases the token info, the authorization certificate and the result certificates.
 */
using System;

using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Instances are serialized, for example when passed to a web service. Fields marked
    /// NonSerialized, such as the token info and the password secrets, do not survive the trip.
    /// After deserialization, the result getters fall back to their empty defaults.
    /// </summary>
    [Serializable()]
    public class GTimeStampInfo : GSBBObject // nesmi GBaseObject => pouzite ve volani Webservice, kdy se objekt musi serializovat
    {
        /// <summary>
        /// The setup methods pick the value. PreparedForOnlineTS is true only for TAUnautorised,
        /// TAUseName and TAUseCertificate. NotSet, TAUseCertificateFromLocation and
        /// CreateTSExternal all make it false.
        /// </summary>
        public enum CreateTsMethos
        {
            NotSet = 0,
            TAUnautorised, // not authorized (doesnt exist user name)
            TAUseName, // use username + password
            TAUseCertificate,
            TAUseCertificateFromLocation,
            CreateTSExternal // je to obousmerne
        }

        /// <summary>
        /// The members have explicit numbers, so the stored or serialized values stay stable if
        /// members are reordered.
        /// </summary>
        public enum VerifyTSStatusEnum
        {
            NotSet = 0,
            Verified = 1,
            Parse_CMS_SError = 2,
            Invalid_Imprint = 3,
            Exception_Raised = 4
        }

        /// <summary>
        /// Default of 30000 milliseconds, which is 30 seconds.
        /// </summary>
        public int TimeoutMs = 30000; // ms

        public string Filename = null;

        /// <summary>
        /// Single source for every result getter (TimeUTC, the TSA_ properties, MessageImprint) and
        /// for certificate assignment. When it is null, those getters return their defaults.
        /// </summary>
        [NonSerialized] // toto se nebude prenasen preci jen je to Singleton kde jednu spolecnou instanci uchovava statickou
        private SBTSPClient.TElClientTSPInfo moInfo = null;
        /// <summary>
        /// Set only by SetupGetTSExternal and exposed through GetTS. It is hidden from XML and from
        /// serializers that honour ShouldSerializeGetTS.
        /// </summary>
        private GHttpTspClient.GetTSDelegate moGetTS = null;

        private string msVerifyStatusText = "";
        private GCertificate[] moCertificates = null;
        private VerifyTSStatusEnum moVerifStatus = VerifyTSStatusEnum.NotSet;
        private int mnVerifyStatusNum = 0;
        private bool mbTsoIgnoreBadNonce = false; 

        public int HttpVersion = 0;

        public string URL = "";
        public string AlternativeURL = "";

        /////////////////////////////
        //parametry autorizace      //
        /////////////////////////////
        // jmeno a heslo
        public string AuthorizeUserName = null;
        /// <summary>
        /// On a read, if no thumbprint is stored and AuthorizeCertificate is set, the certificate's
        /// thumbprint is cached and returned. The setup overloads do not clear this field. A
        /// thumbprint cached from an earlier certificate therefore keeps being returned until the
        /// setter assigns a new value.
        /// </summary>
        public string AuthorizeCertificateThumbprint
        {
            get
            {
                if (String.IsNullOrEmpty(m_AuthorizeCertificateThumbprint) && this.AuthorizeCertificate != null)
                    m_AuthorizeCertificateThumbprint = this.AuthorizeCertificate.Thumbprint;
                return m_AuthorizeCertificateThumbprint;
            }
            set
            {
                m_AuthorizeCertificateThumbprint = value;
            }
        }
        private string m_AuthorizeCertificateThumbprint = null;

        /// <summary>
        /// Heslo k soukromemu klici autorizace uzivatele k TSA (pridani ClientAuthentication do aplikace)
        /// </summary>
        [NonSerialized()]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public IPasswordSecret AuthorizePassword = null;
        // certifikat
        public GCertificate AuthorizeCertificate = null;


        /// <summary>
        /// Only the five-argument SetupConnectParams overload writes this and AuthorizeCerStoreId.
        /// The other overloads leave any earlier values in place.
        /// </summary>
        public GCertStoreStorageAccessType AuthorizeCerStorageAccess;

        public GCertStoreIdEnum AuthorizeCerStoreId;

        /////////////////////////////
        // pripadne parametry proxy//
        /////////////////////////////
        public GHTTPProxy HTTPProxy = null;

        /////////////////////////////
        // parametry AIB server    //
        /////////////////////////////
        public bool UseAIB = false;
        public bool UseTls = false;
        public string AIB_URL; //  https://eidas.ec.europa.eu/DEV/Server/rsc/AibService03
        public string AIB_UserName;
        // heslo k HTTP anthorizaci k AIB serveru
        [NonSerialized()]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public IPasswordSecret AIB_Password = null;

        /// <summary>
        /// Chosen by the setup methods, and read by PreparedForOnlineTS and DebugString.
        /// </summary>
        public CreateTsMethos CTsMethos;

        /// <summary>
        /// použitý algoritmus hashování, může být i nenastaven. Nastaví se až po volání GSecurityServiceTST.GetTimestamp
        /// Není možné defaultně nastavit libovolný hašovací algoritmus, protože v tomto případě klient (volající metodu GSecurityServiceTST.GetTimestamp)
        /// nemusí akceptovat takový algoritmus a dojde k chybě
        /// </summary>
        public GHashAlgEnum HashAlg;

        // jen pro Deserializaci
        [Obsolete("ONLY FOR SERIALIZATION PURPOSE !! Use constructor with logger")]
        public GTimeStampInfo() : base((IGSecServiceLog)null) { }

        /// <summary>
        /// Builds the result side from an already parsed CMS timestamp. The hash algorithm is
        /// detected from the token's message imprint before the token info and certificate chain
        /// are assigned. allSignatureCerts may be null; then the chain is built from the token's
        /// own certificates only.
        /// </summary>
        internal GTimeStampInfo(SBCMS.TElCMSTimestamp ts, SBCustomCertStorage.TElCustomCertStorage allSignatureCerts, IGDocConvLog logger) : this(logger)
        {
            HashAlg = GTStamp.DetectHashAlgFromTS(ts.Info.MessageImprint);
            AssignCMSTs(ts, allSignatureCerts);
        }

        /// <summary>
        /// Passes the logger to the base class and leaves every setting at its field default, so
        /// CTsMethos is NotSet until a setup method runs.
        /// </summary>
        public GTimeStampInfo(IGDocConvLog logger) : base(logger) { }

        /// <summary>
        /// Selects an unauthenticated request. It turns AIB off and clears the user name, password
        /// and certificate. The proxy, the certificate-store settings and any external delegate are
        /// left as they were.
        /// </summary>
        public void SetupConnectParams(string URL)
        {
            this.AIB_URL = "";
            this.UseAIB = false;
            this.URL = URL;
            this.AuthorizeUserName = null;
            this.AuthorizePassword = null;
            this.AuthorizeCertificate = null;
            CTsMethos = CreateTsMethos.TAUnautorised;
        }

        /// <summary>
        /// Wraps the plain string in GStringBasedPasswordSecret and otherwise behaves like the
        /// IPasswordSecret overload below.
        /// </summary>
        [Obsolete("pouzijte pretizeni s IPasswordSecret")]
        public void SetupConnectParams(string URL, string UserName, string Password)
        {
            this.AIB_URL = "";
            this.UseAIB = false;
            this.URL = URL;
            this.AuthorizeUserName = UserName;
            this.AuthorizePassword = new GStringBasedPasswordSecret(Password);
            this.AuthorizeCertificate = null;
            CTsMethos = CreateTsMethos.TAUseName;
        }

        /// <summary>
        /// Selects user-name and password authentication and drops any certificate set earlier.
        /// </summary>
        public void SetupConnectParams(string URL, string UserName, IPasswordSecret Password)
        {
            this.AIB_URL = "";
            this.UseAIB = false;
            this.URL = URL;
            this.AuthorizeUserName = UserName;
            this.AuthorizePassword = Password;
            this.AuthorizeCertificate = null;
            CTsMethos = CreateTsMethos.TAUseName;
        }

        /// <summary>
        /// Selects certificate authentication. The user name becomes an empty string rather than
        /// null here.
        /// </summary>
        public void SetupConnectParams(string URL, GCertificate AuthorizeCertificate)
        {
            this.AIB_URL = "";
            this.UseAIB = false;
            this.URL = URL;
            this.AuthorizeUserName = String.Empty;
            this.AuthorizePassword = null;
            this.AuthorizeCertificate = AuthorizeCertificate;
            CTsMethos = CreateTsMethos.TAUseCertificate;
        }

        /// <summary>
        /// Like the certificate overload, but also records where the certificate is stored. It
        /// selects TAUseCertificateFromLocation, for which PreparedForOnlineTS is false.
        /// </summary>
        public void SetupConnectParams(string URL, GCertificate AuthorizeCertificate, GCertStoreStorageAccessType AuthorizeCertStorageAccess, GCertStoreIdEnum AuthorizeCertStoreId)
        {
            this.AIB_URL = "";
            this.UseAIB = false;
            this.URL = URL;
            this.AuthorizeUserName = String.Empty;
            this.AuthorizePassword = null;
            this.AuthorizeCertificate = AuthorizeCertificate;
            this.AuthorizeCerStorageAccess = AuthorizeCertStorageAccess;
            this.AuthorizeCerStoreId = AuthorizeCertStoreId;
            CTsMethos = CreateTsMethos.TAUseCertificateFromLocation;
        }

        /// <summary>
        /// Sets only the AIB fields and the flag. It does not touch URL or CTsMethos. Every
        /// SetupConnectParams overload resets UseAIB and AIB_URL, so call this one after them.
        /// </summary>
        public void SetupConnectParamsAIB(string aAIB_URL, string aAIB_UserName, IPasswordSecret aAIB_Password)
        {
            this.UseAIB = true;
            this.AIB_URL = aAIB_URL;
            this.AIB_UserName = aAIB_UserName;
            this.AIB_Password = aAIB_Password;
        }

        /// <summary>
        /// Switches to an externally supplied delegate for getting the timestamp. The URL and
        /// credentials keep whatever values were set before.
        /// </summary>
        public void SetupGetTSExternal(GHttpTspClient.GetTSDelegate aGetTS)
        {
            moGetTS = aGetTS;
            CTsMethos = CreateTsMethos.CreateTSExternal;
        }

        /// <summary>
        /// Stores the client's token info and rebuilds Certificates from the certificates carried
        /// in the token. A null argument throws before any state changes.
        /// </summary>
        public void AssignTSResult(SBTSPClient.TElClientTSPInfo TSInfo)
        {
            if (null == TSInfo) throw new ArgumentNullException("[TElClientTSPInfo info]");
            moInfo = TSInfo;
            AssignCertificates();
        }

        /// <summary>
        /// Uses the Info object of the CMS timestamp as the token info. It then builds Certificates
        /// as a chain from the signer, using the token's certificates plus allSignatureCerts.
        /// </summary>
        internal void AssignCMSTs(SBCMS.TElCMSTimestamp TsCms, SBCustomCertStorage.TElCustomCertStorage allSignatureCerts)
        {
            if (null == TsCms) throw new ArgumentNullException("Parameter [TElCMSTimestamp TsCms] is not defined");
            moInfo = TsCms.Info;
            AssignCertificates(TsCms, allSignatureCerts);
        }

        /// <summary>
        /// Besides the status, number and text, this overload also overwrites HashAlg. The
        /// one-argument overload below changes only the status and keeps the previous number and
        /// text.
        /// </summary>
        public void SetVerifyStatus(VerifyTSStatusEnum aVerifStatus, GHashAlgEnum HashAalg, int aVerifyStatusNum, string aVerifyStatusText)
        {
            moVerifStatus = aVerifStatus;
            mnVerifyStatusNum = aVerifyStatusNum;
            msVerifyStatusText = aVerifyStatusText;
            HashAlg = HashAalg;
        }

        public void SetVerifyStatus(VerifyTSStatusEnum aVerifStatus)
        {
            moVerifStatus = aVerifStatus;
        }

        /// <summary>
        /// Copies each certificate in the token, in token order, into a GCertificate wrapper. It
        /// then flags the first one whose thumbprint equals the signer certificate's thumbprint.
        /// With no token info or no certificates, the result is an empty array rather than null.
        /// </summary>
        private void AssignCertificates()
        {
            if (null == moInfo)
            {
                moCertificates = new GCertificate[0];
                return;
            }
            int noCount = moInfo.Certificates.Count;
            if (noCount > 0)
            {
                moCertificates = new GCertificate[noCount];
                for (int noIndex = 0; noIndex < noCount; noIndex++)
                {
                    moCertificates[noIndex] = new GCertificate();
                    moCertificates[noIndex].SBBCert = moInfo.Certificates.get_Certificates(noIndex);
                }
                // Any exception while finding or comparing the signer is swallowed. The list is
                // still kept, just with no certificate flagged as signing.
                try
                {
                    SBX509.TElX509Certificate SdpsInfoSigningCertificate = moInfo.GetSignerCertificate();
                    if (SdpsInfoSigningCertificate != null)
                    {
                        GCertificate Signer = new GCertificate();
                        Signer.SBBCert = SdpsInfoSigningCertificate;
                        for (int Index = 0; Index < moCertificates.Length; Index++)
                        {
                            if (moCertificates[Index].Thumbprint == Signer.Thumbprint)
                            {
                                moCertificates[Index].Signing = true;
                                break;
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                moCertificates = new GCertificate[0];
            }
        }

        /// <summary>
        /// Collects the token's certificates and every certificate in allSignatureCerts into one
        /// in-memory storage. From there it builds the chain of the token signer's certificate.
        /// Certificates then holds that chain, in the order BuildChain returns, not the token's
        /// certificate list. A null timestamp, a null certificate list or an empty certificate list
        /// gives an empty array.
        /// </summary>
        private void AssignCertificates(SBCMS.TElCMSTimestamp timestamp, SBCustomCertStorage.TElCustomCertStorage allSignatureCerts)
        {
            if ((timestamp == null) || (timestamp.Certificates == null))
            {
                moCertificates = new GCertificate[0];
                return;
            }

            if (timestamp.Certificates.Count > 0)
            {
                SBX509.TElX509Certificate ts_cert = timestamp.Info.GetSignerCertificate();
                SBCustomCertStorage.TElMemoryCertStorage st = new SBCustomCertStorage.TElMemoryCertStorage();
                // The storage gets the library license key before any certificate is added to it.
                GSecServiceCommon.SetSBBLicenseKey(st);

                for (int i = 0; i < timestamp.Certificates.Count; i++)
                {
                    st.Add(timestamp.Certificates.get_Certificates(i), true);
                }
                // Adding the signature's certificates lets the chain reach issuers that the token
                // itself does not carry.
                if (allSignatureCerts != null && allSignatureCerts.Count > 0)
                {
                    for (int i = 0; i < allSignatureCerts.Count; i++)
                    {
                        st.Add(allSignatureCerts.get_Certificates(i), true);
                    }
                }

                SBX509.TElX509CertificateChain cert_chain = st.BuildChain(ts_cert);

                moCertificates = new GCertificate[cert_chain.Count];
                // The temporary wrapper around the signer certificate exists only for thumbprint
                // comparison and is disposed after the loop. The wrappers stored in moCertificates
                // stay alive.
                using (GCertificate ets_cert = new GCertificate(ts_cert))
                {
                    for (int i = 0; i < cert_chain.Count; i++)
                    {
                        moCertificates[i] = new GCertificate();
                        moCertificates[i].SBBCert = cert_chain.get_Certificates(i);
                        // Every chain member whose thumbprint matches the signer's is flagged,
                        // because this loop has no break.
                        if (moCertificates[i].Thumbprint == ets_cert.Thumbprint)
                        {
                            moCertificates[i].Signing = true;
                        }//if (moCertificates[i].Thumbprint == ets_cert.Thumbprint)
                    }//for
                }//using - TSET certificate
            }
            else
            {
                moCertificates = new GCertificate[0];
            }
        }

        /// <summary>
        /// True for the unauthenticated, user-name and certificate methods. False for NotSet,
        /// certificate-from-location and external.
        /// </summary>
        public bool PreparedForOnlineTS
        {
            get
            {
                return CTsMethos == CreateTsMethos.TAUnautorised || CTsMethos == CreateTsMethos.TAUseName || CTsMethos == CreateTsMethos.TAUseCertificate;
            }
        }

        /// <summary>
        /// Returns the token time marked as UTC. Returns DateTime.MinValue when no token info has
        /// been assigned.
        /// </summary>
        public DateTime TimeUTC
        {
            get
            {
                if (moInfo != null)
                {
                    return GSecServiceCommon.CheckDateTimeKind(moInfo.Time, DateTimeKind.Utc).Value;
                }
                else
                {
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// This and the other TSA_ getters return "" when no token info exists or the token carries
        /// no TSA name. Otherwise they return one field of that name.
        /// </summary>
        public string TSA_DNSName
        {
            get
            {
                if (moInfo != null)
                {
                    if (moInfo.TSANameSet == true)
                        return moInfo.TSAName.DNSName;
                    else
                        return "";
                }
                return "";
            }
        }

        public string TSA_IPAddress
        {
            get
            {
                if (moInfo != null)
                {
                    if (moInfo.TSANameSet == true)
                        return moInfo.TSAName.IpAddress;
                    else
                        return "";
                }
                return "";
            }
        }

        /// <summary>
        /// The registered ID comes as raw bytes and is returned Base64-encoded.
        /// </summary>
        public string TSA_RegisteredID
        {
            get
            {
                if (moInfo != null)
                {
                    if (moInfo.TSANameSet == true)
                        return Convert.ToBase64String(moInfo.TSAName.RegisteredID);
                    else
                        return "";
                }
                return "";
            }
        }

        public string TSA_EMail
        {
            get
            {
                if (moInfo != null)
                {
                    if (moInfo.TSANameSet == true)
                        return moInfo.TSAName.RFC822Name;
                    else
                        return "";
                }
                return "";
            }
        }

        public string TSA_URI
        {
            get
            {
                if (moInfo != null)
                {
                    if (moInfo.TSANameSet == true)
                        return moInfo.TSAName.UniformResourceIdentifier;
                    else
                        return "";
                }
                return "";
            }
        }

        [GTypeScript(Type = "any")]
        [System.Xml.Serialization.XmlIgnore()]
        public GHttpTspClient.GetTSDelegate GetTS
        {
            get { return moGetTS; }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern, such as Json.NET, call this
        /// method. Returning false keeps the delegate out of their output.
        /// </summary>
        public bool ShouldSerializeGetTS()
        {
            return false;
        }

        public VerifyTSStatusEnum VerifStatus
        {
            get { return moVerifStatus; }
        }

        public int VerifyStatusNum
        {
            get { return mnVerifyStatusNum; }
        }

        public string VerifyStatusText
        {
            get { return msVerifyStatusText; }
        }

        /// <summary>
        /// Null until a result is assigned, and an empty array when the token has no certificates.
        /// Callers must check for both.
        /// </summary>
        public GCertificate[] Certificates
        {
            get
            {
                return this.moCertificates;
            }
        }

        /// <summary>
        /// Hex text of the imprint bytes via BytesToHexaString. Returns "" when there is no token
        /// info or the imprint is null or empty.
        /// </summary>
        public string MessageImprint
        {
            get
            {
                string retval = "";
                if (moInfo != null)
                {
                    if (moInfo.MessageImprint != null && moInfo.MessageImprint.Length > 0)
                    {
                        retval = GSecServiceCommon.BytesToHexaString(moInfo.MessageImprint);
                    }
                }
                return retval;
            }
        }

        public bool IgnoreBadNonce
        {
            get { return this.mbTsoIgnoreBadNonce; }
            set { this.mbTsoIgnoreBadNonce = value; }
        }

        /// <summary>
        /// Appends one line of the form prefix name=value followed by CRLF. With notemptyonly,
        /// values that are null or whitespace are skipped. Otherwise null is written as
        /// &lt;NULL&gt;. For example, prefix "   ", name "HashAlg" and value "SHA256" append "
        /// HashAlg=SHA256".
        /// </summary>
        private void AddDbgStr(ref string dbg, string prefix, string name, string value, bool notemptyonly)
        {
            try
            {
                if (notemptyonly)
                {
                    if (value != null && value.Trim().Length > 0)
                        dbg += prefix + name + "=" + value + "\r\n";
                }
                else
                {
                    dbg += prefix + name + "=" + (value == null ? "<NULL>" : value) + "\r\n";
                }
            }
            catch (Exception ex) { dbg += "Failed to write " + name + ex.Message + ex.StackTrace; }
        }

        /// <summary>
        /// Builds a multi-line dump of settings and result. For the password secret it writes only
        /// its Exists flag, under the label "AuthPassword length". Reading
        /// AuthorizeCertificateThumbprint here can cache a thumbprint as a side effect.
        /// </summary>
        public string DebugString(bool notemptyonly)
        {
            string ret = "<<<<<<<<<< TIMESTAMP INFO >>>>>>>>>>\r\n";
            try
            {
                AddDbgStr(ref ret, "   ", "URL", URL, notemptyonly);
                AddDbgStr(ref ret, "   ", "AuthUserName", this.AuthorizeUserName, notemptyonly);
                AddDbgStr(ref ret, "   ", "AuthPassword length", this.AuthorizePassword != null ? this.AuthorizePassword.Exists.ToString() : "", notemptyonly);
                if (this.AuthorizeCertificate == null)
                    AddDbgStr(ref ret, "   ", "AuthCert", null, notemptyonly);
                else
                    AddDbgStr(ref ret, "   ", "AuthCert", "[SUB=" + this.AuthorizeCertificate.Subject +
                                                          "] [ISU=" + this.AuthorizeCertificate.Issuer +
                                                          "] [ID=" + this.AuthorizeCertificate.SerialNumber +
                                                          "] [TP=" + this.AuthorizeCertificate.Thumbprint + "]", notemptyonly);
                if (!String.IsNullOrEmpty(this.AuthorizeCertificateThumbprint))
                    AddDbgStr(ref ret, "   ", "AuthCert thumbpr", this.AuthorizeCertificateThumbprint, notemptyonly);
                AddDbgStr(ref ret, "   ", "CerStorageAccess", AuthorizeCerStorageAccess.ToString(), notemptyonly);
                AddDbgStr(ref ret, "   ", "CerStorageID", AuthorizeCerStoreId.ToString(), notemptyonly);
                // The proxy's own dump starts on a new line and uses a deeper indent. No proxy
                // counts as a null value.
                AddDbgStr(ref ret, "   ", "HTTPProxy", HTTPProxy == null ? null : "\r\n" + HTTPProxy.GetDbgStr("          ", notemptyonly), notemptyonly);
                AddDbgStr(ref ret, "   ", "CTsMethos", CTsMethos.ToString(), notemptyonly);
                AddDbgStr(ref ret, "   ", "HashAlg", HashAlg.ToString(), notemptyonly);
                AddDbgStr(ref ret, "   ", "TimeUTC", SYSALIXCommon.DateToLocalWithOffset(TimeUTC), notemptyonly);
                AddDbgStr(ref ret, "   ", "TSA_DNSName", TSA_DNSName, notemptyonly);
                AddDbgStr(ref ret, "   ", "TSA_IPAddress", TSA_IPAddress, notemptyonly);
                AddDbgStr(ref ret, "   ", "TSA_RegisteredID", TSA_RegisteredID, notemptyonly);
                AddDbgStr(ref ret, "   ", "TSA_EMail", TSA_EMail, notemptyonly);
                AddDbgStr(ref ret, "   ", "TSA_URI", TSA_URI, notemptyonly);
                AddDbgStr(ref ret, "   ", "VerifStatus", moVerifStatus.ToString(), notemptyonly);
                AddDbgStr(ref ret, "   ", "VerifyStatusNum", mnVerifyStatusNum.ToString(), notemptyonly);
                // If SetVerifyStatus stored a null text, this call throws. The outer catch then
                // appends an Exception line, and the lines after this one are not written.
                AddDbgStr(ref ret, "   ", "VerifyStatusText", msVerifyStatusText.ToString(), notemptyonly);
                if (moCertificates == null) AddDbgStr(ref ret, "   ", "Certificates", "0", notemptyonly);
                else AddDbgStr(ref ret, "   ", "Certificates", moCertificates.Length.ToString(), notemptyonly);
                AddDbgStr(ref ret, "   ", "MessageImprint", this.MessageImprint, notemptyonly);
                AddDbgStr(ref ret, "   ", "IgnoreBadNonce", mbTsoIgnoreBadNonce.ToString(), notemptyonly);
            }
            catch (Exception ex) { AddDbgStr(ref ret, "   ", "Exception", ex.Message + ex.StackTrace, notemptyonly); }
            return ret;
        }

        /// <summary>
        /// Disposes the token info, the authorization certificate and every result certificate. A
        /// certificate handed to a SetupConnectParams overload is therefore disposed here too. The
        /// proxy reference is only dropped, not disposed. Don't use the object after this call.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (moInfo != null) moInfo.Dispose();
            moInfo = null;
            if (this.AuthorizeCertificate != null)
                this.AuthorizeCertificate.Dispose();
            this.AuthorizeCertificate = null;
            if (this.HTTPProxy != null)
                this.HTTPProxy = null;
            if (moCertificates != null && moCertificates.Length > 0)
            {
                foreach (GCertificate certif in moCertificates) certif.Dispose();
            }
            moCertificates = null;
        }
    }
}
