/*
 * Acts as an authorization provider that hands every request to a remote authorization service and
 * turns its replies back into return values and out parameters. Connection settings are read from
 * the server configuration on first use and cached in nullable fields, and a single client is
 * built from them the first time it is needed. Each service method follows the same order: open a
 * tracing activity, serialize the arguments to XML with GAuth01ServiceSerializer, refresh the
 * trust code in the shared credentials header, call the client, and deserialize the reply. A
 * GNonFatalException is rethrown unchanged, while any other failure is wrapped in a GException
 * with its own code and with text naming the service URL from ObtainExceptionAdditionalTexts.
 * VerifySession adds a readiness probe of the service for some online logins before handing over
 * to the base class.
 */
using System;
using System.Data;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// All lazily created state, including the client and the credentials header, belongs to one
    /// instance, so two instances read the configuration and build their clients separately. The
    /// lazy getters use plain null checks with no locking.
    /// </summary>
    [SecurityCritical]
    internal class GAuth01ServiceProvider : GAuthorizationProvider
    {
        /// <summary>
        /// One tracer for the class; each service call opens an activity named "Auth." plus the
        /// operation, which wraps serialization, the remote call and deserialization.
        /// </summary>
        static readonly IGTracer Tracer = GTelemetry.CurrentClassTracer();

        /// <summary>
        /// Fallback timeout in seconds, used when the configured value is missing or 0.
        /// </summary>
        private const int m_cnAuthServiceTimeout = 60; // 60 sekund
        /// <summary>
        /// Fallback maximum message size, used only when the configured value comes back as 0.
        /// </summary>
        private const int m_cnDefaultMaxMessageSize = 256000;
        /// <summary>
        /// Null means not yet known. It is either given by the URL constructor or read from the
        /// configuration on first access to Url.
        /// </summary>
        private string m_sUrl;
        /// <summary>
        /// Null until Timeout is first read. Because it is public, a value assigned before that
        /// first read is used instead of the configuration, and a value assigned after the client
        /// exists no longer reaches it.
        /// </summary>
        public TimeSpan? m_tsTimeout;
        /// <summary>
        /// Null means the configuration has not been read yet; after the first read it holds the
        /// cached answer.
        /// </summary>
        private bool? m_bAllowUnstrustedSslCertificate; 
        /// <summary>
        /// Null until MaxMessageSize is first read; afterwards holds the configured or fallback
        /// size.
        /// </summary>
        private int? m_nMaxMessageSize;
        private string m_sSecurityProtocol;
        /// <summary>
        /// Built once on first access to Client. Its settings are copied from the properties at
        /// that moment, so later changes to the cached fields do not reach an existing client.
        /// </summary>
        private GAut01ServiceClient m_oClient;
        /// <summary>
        /// One header object for the instance's whole life. It is added to the client once, and
        /// SetApplicationTrust rewrites its Code before each request.
        /// </summary>
        private GCredentialsMessageHeader m_oCredentialsHeader;
        /// <summary>
        /// Source of the trust code written into the credentials header; created on first use.
        /// </summary>
        private IGTotpSupport m_oTotp;
        /// <summary>
        /// Null until AuthServiceTrust is first read. The cached value decides both whether the
        /// header is attached to the client and whether its code is refreshed.
        /// </summary>
        private bool? m_bAuthServiceTrust;

        private string Url
        {
            get
            {
                // If the configuration returns null, the field stays null and the lookup runs
                // again on the next access.
                if (m_sUrl == null) 
                    m_sUrl = ServerContext.Configuration.GetParameter(GApplicationCommon.AuthServiceUrl);
                return m_sUrl;
            }
        }

        public TimeSpan Timeout
        {
            get
            {
                if (m_tsTimeout == null)
                {
                    // The configuration lookup is given 60 as its default, so a missing parameter
                    // gives 60 seconds.
                    int nTimeout = ServerContext.Configuration.GetParameter(GApplicationCommon.AuthServiceTimeout, m_cnAuthServiceTimeout);
                    if (nTimeout == 0)
                        nTimeout = m_cnAuthServiceTimeout; // Zajištění zpětné kompatibility - konfigurační parametr může mít nějakou nesmyslnou hodnotu (třeba 0), která se tímto vyřeší.
                    // Positive values are seconds and any negative value means no limit: 30 gives
                    // 30 seconds, 0 has already become 60, and -1 gives TimeSpan.MaxValue.
                    m_tsTimeout = nTimeout > 0 ? TimeSpan.FromSeconds(nTimeout) : TimeSpan.MaxValue;
                }
                // The cast cannot fail, because the branch above always assigns a value.
                return (TimeSpan)m_tsTimeout;
            }
        }

        public bool AllowUnstrustedSslCertificate
        {
            get
            {
                if (m_bAllowUnstrustedSslCertificate == null) 
                    m_bAllowUnstrustedSslCertificate = ServerContext.Configuration.GetParameter("Allow-unstrusted-ssl-certificate", false);
                return (bool)m_bAllowUnstrustedSslCertificate;
            }
        }


        public int MaxMessageSize
        {
            get
            {
                if (m_nMaxMessageSize == null)
                {
                    // Only an exact 0 is replaced below, so a negative configured value passes
                    // through to the client as it is. Example: 0 becomes 256000, and 100000 stays
                    // 100000.
                    m_nMaxMessageSize = ServerContext.Configuration.GetParameter(GApplicationCommon.MaxMessageSize, 0);
                    if (m_nMaxMessageSize == 0) // Výchozí hodnota parametru je 0, která je nepřípustná - proto je nastavena vlastní výchozí hodnota
                        m_nMaxMessageSize = m_cnDefaultMaxMessageSize;
                }
                return (int)m_nMaxMessageSize;
            }
        }

        private string SecurityProtocol
        {
            get
            {
                // As with Url, a null answer is not cached and the configuration is asked again
                // next time.
                if (m_sSecurityProtocol == null)
                    m_sSecurityProtocol = ServerContext.Configuration.GetParameter(GApplicationCommon.AuthServiceSecurityProtocol);
                return m_sSecurityProtocol;
            }
        }

        private GAut01ServiceClient Client
        {
            get
            {
                // The properties below are read here in order, so the first client access may also
                // trigger the first configuration reads of URL, timeout, certificate flag, message
                // size, protocol and trust.
                if (m_oClient == null)
                {
                    m_oClient = new GAut01ServiceClient();
                    m_oClient.Url = Url;
                    m_oClient.Timeout = Timeout;
                    m_oClient.AllowUnstrustedSslCertificate = AllowUnstrustedSslCertificate;
                    m_oClient.MaxMessageSize = MaxMessageSize;
                    m_oClient.SecurityProtocol = SecurityProtocol;
                    // The header is attached only while the client is being created, so the trust
                    // setting read at that point holds for this client's lifetime. Adding the same
                    // object that SetApplicationTrust later updates lets each request carry the
                    // current code.
                    if (AuthServiceTrust)
                        m_oClient.MessageHeaders.Add(CredentialsHeader);
                }
                return m_oClient;
            }
        }

        private GCredentialsMessageHeader CredentialsHeader
        {
            get
            {
                // Created lazily; SetApplicationTrust may call this before Client does, and both
                // then use the same object.
                if (m_oCredentialsHeader == null)
                    m_oCredentialsHeader = new GCredentialsMessageHeader();
                return m_oCredentialsHeader;
            }
        }

        private IGTotpSupport Totp
        {
            get
            {
                // Created on first use by SetApplicationTrust, so it is never built when trust is
                // switched off.
                if (m_oTotp == null)
                    m_oTotp = new GTotpSupport();
                return m_oTotp;
            }
        }

        private bool AuthServiceTrust
        {
            get
            {
                if (m_bAuthServiceTrust == null)
                    m_bAuthServiceTrust = ServerContext.Configuration.GetParameter(GApplicationCommon.AuthServiceTrust, true);
                return (bool)m_bAuthServiceTrust;
            }
        }

        static Assembly ThisAssembly
        {
            get
            {
                // Passed to every GException and GResources call so that codes and texts are
                // looked up in this assembly.
                return typeof(GAuth01ServiceProvider).Assembly;
            }
        }

        /// <summary>
        /// Leaves the URL unset so that it comes from the configuration on first use.
        /// </summary>
        public GAuth01ServiceProvider() : base()
        {
        }

        /// <summary>
        /// The given URL overrides the configuration; passing null leaves the field unset, so the
        /// configuration is read as with the default constructor.
        /// </summary>
        public GAuth01ServiceProvider(string authServiceUrl) : base()
        {
            m_sUrl = authServiceUrl;
        }

        /// <summary>
        /// The only method that wraps a connection failure twice. A missing endpoint or a timeout
        /// first gets the general code, and that exception is then placed inside a second
        /// GException with another code.
        /// </summary>
        [SecurityCritical]
        public override string[] GetAvailableProfiles()
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetAvailableProfiles"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetAvailableProfilesRequest();
                    // Refreshes the trust code before the client is touched. Because the header is
                    // one shared object, this works even when this call is the one that creates
                    // the client.
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetAvailableProfiles(messageXml);
                    return GAuth01ServiceSerializer.DeserializeGetAvailableProfilesResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                // Rethrowing with a bare throw keeps the original stack and stops the general
                // handler below from wrapping a non-fatal error.
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                GException exceptionWrapper = new GException(23200445, ThisAssembly, exception, sPrefix, sSuffix);
                // EndpointNotFoundException and TimeoutException are checked on the original
                // exception, so the outer wrapper is added only for these two kinds.
                if ((exception is EndpointNotFoundException) || (exception is TimeoutException))
                    exceptionWrapper = new GException(23200481, ThisAssembly, exceptionWrapper);
                throw exceptionWrapper;
            }
        }

        /// <summary>
        /// The profile name goes both into the request and into the deserializer, which fills all
        /// nine out values from the reply.
        /// </summary>
        [SecurityCritical]
        public override void GetProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetProfile"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetProfileRequest(profileName);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetProfile(messageXml);
                    GAuth01ServiceSerializer.DeserializeGetProfileResponse(responseXml, profileName, out databaseType, out database, out dataSource, out description, out authenticationMode, out providerType, out useUnicode, out isAzure, out providerName);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200446, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        [SecurityCritical]
        public override void SetProfile(string profileName, GCommon.DatabaseType databaseType, string database, string dataSource, string description, GCommon.AuthenticationMode authenticationMode, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string providerName)
        {
            // Always throws. Profiles can only be read through this provider, not written.
            throw new GNotImplementedException(23200447);
        }

        [SecurityCritical]
        public override GCommon.AuthorizationResult Authorize(out IGSessionInfo[] sessionInfo)
        {
            try
            {
                using (Tracer.StartActivity("Auth.Authorize"))
                {
                    // Uses the ApplicationInfo and LoginInfo that the base provider holds, not
                    // arguments, so those must be set before Authorize is called.
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeAuthorizeRequest(ApplicationInfo, LoginInfo);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.Authorize(messageXml);
                    // Both the result and the session array come from the same reply.
                    return GAuth01ServiceSerializer.DeserializeAuthorizeResponse(responseXml, out sessionInfo);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200448, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        [SecurityCritical]
        public override void AuthenticateWebService(out string login, out string pdb, out string ixsExt, out string ixsIns)
        {
            try
            {
                using (Tracer.StartActivity("Auth.AuthenticateWebService"))
                {
                    // Sends the same inherited application and login data as Authorize; the reply
                    // supplies the four identifiers returned as out values.
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeAuthenticateWebServiceRequest(ApplicationInfo, LoginInfo);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.AuthenticateWebService(messageXml);
                    GAuth01ServiceSerializer.DeserializeAuthenticateWebServiceResponse(responseXml, out login, out pdb, out ixsExt, out ixsIns);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200449, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        [SecurityCritical]
        public override void VerifyTicket(out string ixsIns)
        {
            try
            {
                using (Tracer.StartActivity("Auth.VerifyTicket"))
                {
                    // Only one value, ixsIns, comes back from the reply.
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeVerifyTicketRequest(ApplicationInfo, LoginInfo);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.VerifyTicket(messageXml);
                    GAuth01ServiceSerializer.DeserializeVerifyTicketResponse(responseXml, out ixsIns);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200450, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        [SecurityCritical]
        public override void WakeUp(string profileName, out string ldb, out string pdb)
        {
            try
            {
                using (Tracer.StartActivity("Auth.WakeUp"))
                {
                    // Sends only the profile name; the reply supplies ldb and pdb.
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeWakeUpRequest(profileName);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.WakeUp(messageXml);
                    GAuth01ServiceSerializer.DeserializeWakeUpResponse(responseXml, out ldb, out pdb);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200451, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        [SecurityCritical]
        public override bool AuthenticateLdapUser(IGLoginInfo loginInfo)
        {
            try
            {
                using (Tracer.StartActivity("Auth.AuthenticateLdapUser"))
                {
                    // Uses the loginInfo argument rather than the inherited LoginInfo, so another
                    // user's credentials can be checked without changing the provider's own login.
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeAuthenticateLdapUserRequest(ApplicationInfo, loginInfo);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.AuthenticateLdapUser(messageXml);
                    return GAuth01ServiceSerializer.DeserializeAuthenticateLdapUserResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200785, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// VerifySession throws before any base verification only when all of these hold: the
        /// application phase, trimmed, starts with "GWS"; a login is given; its authentication type
        /// is neither Plain nor None; and IsServiceReady returns false. Thanks to short-circuit
        /// evaluation, the network probe runs only when the earlier checks pass. Example: a "GWS"
        /// phase with Integrated login and an unreachable service throws, while the same call with
        /// Plain login goes straight to the base check.
        /// </summary>
        [SecurityCritical]
        public override bool VerifySession(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
        {
            // TFS #421461 Pokud verify session probíhá v online režimu (WebServices), nelze zaručit zakládání public session na auth jelikož weby občanů mohou běžet nezávisle na první autorizaci.
            if( applicationInfo != null && applicationInfo.Faze.BaseValueTrimmed.StartsWith("GWS") &&
                loginInfo != null && loginInfo.AuthenticationType != GCommon.AuthenticationType.Plain && loginInfo.AuthenticationType != GCommon.AuthenticationType.None && // Kontrola je nutná jen pro Integrated a Public Authentication (A nekontroluje se stav služby při kontrole Plain, resp. None - externí autentizace)
                !IsServiceReady() ) // Pokud je auth služba nastavena ale je nedostupná mohla by se celá verify session "prodloužit". Proto je v tomto specifickém případě (služba auth je nastavena ale je v error stavu) důležité vyvolat error.
                throw new GException(23200807, ThisAssembly);

            // Reached when the probe was not needed or the service answered as ready.
            return base.VerifySession(applicationInfo, loginInfo, sessionInfo);
        }

        /// <summary>
        /// A public method that is not part of the base provider, but it follows the same call and
        /// error-wrapping order as the overrides.
        /// </summary>
        public IGTicket GetOneShotTicket(string profile, string user, out string ldb, out string pdb, out string ixsIns)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetOneShotTicket"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetOneShotTicketRequest(profile, user);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetOneShotTicket(messageXml);
                    return GAuth01ServiceSerializer.DeserializeGetOneShotTicketResponse(responseXml, out ldb, out pdb, out ixsIns);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200452, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// The ticketRequested flag travels in the request; the reply supplies the returned GString
        /// and the ticket out value.
        /// </summary>
        public GString CreatePublicUser(string profile, IGPublicUserInfo publicUserInfo, bool ticketRequested, out IGTicket ticket)
        {
            try
            {
                using (Tracer.StartActivity("Auth.CreatePublicUser"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeCreatePublicUserRequest(profile, publicUserInfo, ticketRequested);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.CreatePublicUser(messageXml);
                    return GAuth01ServiceSerializer.DeserializeCreatePublicUserResponse(responseXml, out ticket);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200453, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// The code list name is passed to the error as an extra argument between prefix and
        /// suffix, so failures show which list was asked for.
        /// </summary>
        public DataTable GetCodeList(string profile, string codeListName)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetCodeList"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetCodeListRequest(profile, codeListName);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetCodeList(messageXml);
                    return GAuth01ServiceSerializer.DeserializeGetCodeListResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200454, ThisAssembly, exception, sPrefix, codeListName, sSuffix);
            }
        }

        /// <summary>
        /// The reply supplies both the returned question and the mail out value.
        /// </summary>
        public string GetPublicUserQuestion(string profile, string login, out string mail)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetPublicUserQuestion"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetPublicUserQuestionRequest(profile, login);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetPublicUserQuestion(messageXml);
                    return GAuth01ServiceSerializer.DeserializeGetPublicUserQuestionResponse(responseXml, out mail);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200455, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// Sends the login and the answer as given, without trimming.
        /// </summary>
        public string GetPublicUserPassword(string profile, string login, string answer)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetPublicUserPassword"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetPublicUserPasswordRequest(profile, login, answer);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetPublicUserPassword(messageXml);
                    return GAuth01ServiceSerializer.DeserializeGetPublicUserPasswordResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200456, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// Looks up by mail; the reply supplies ldb and pdb.
        /// </summary>
        public void GetPublicUserLogin(string profile, string mail, out string ldb, out string pdb)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetPublicUserLogin"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetPublicUserLoginRequest(profile, mail);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetPublicUserLogin(messageXml);
                    GAuth01ServiceSerializer.DeserializeGetPublicUserLoginResponse(responseXml, out ldb, out pdb);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200457, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// The extra error text is set up before the try so the catch block can use it even when
        /// the failure happens early.
        /// </summary>
        public string ObtainBeaAuthenticationPdb(string profile, string ixsExt)
        {
            string sExceptionIxsExt = string.Empty;
            try
            {
                using (Tracer.StartActivity("Auth.ObtainBeaAuthenticationPdb"))
                {
                    if (ixsExt != null)
                    {
                        // The trimmed value is also what gets sent to the service. Example: "  A1
                        // " is sent as "A1" and gives the error text " - ixsExt:A1"; a value of
                        // only spaces is sent as an empty string and adds no error text; null is
                        // sent as null.
                        ixsExt = ixsExt.Trim();
                        if (ixsExt != string.Empty)
                            sExceptionIxsExt = string.Format(" - ixsExt:{0}", ixsExt); // Formát ponechán bez hodnoty {1}, protože v resources už není místo jeho pro něj definováno
                    }

                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeObtainBeaAuthenticationPdbRequest(profile, ixsExt);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.ObtainBeaAuthenticationPdb(messageXml);
                    return GAuth01ServiceSerializer.DeserializeObtainBeaAuthenticationPdbResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                // The ixsExt text is added as the last argument, after prefix and suffix.
                throw new GException(23200458, ThisAssembly, exception, sPrefix, sSuffix, sExceptionIxsExt);
            }
        }

        /// <summary>
        /// The old and new passwords go into the request unchanged; the reply supplies the mail out
        /// value.
        /// </summary>
        public void ChangePublicUserPassword(string profile, string login, string oldPassword, string newPassword, out string mail)
        {
            try
            {
                using (Tracer.StartActivity("Auth.ChangePublicUserPassword"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeChangePublicUserPasswordRequest(profile, login, oldPassword, newPassword);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.ChangePublicUserPassword(messageXml);
                    GAuth01ServiceSerializer.DeserializeChangePublicUserPasswordResponse(responseXml, out mail);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200462, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// The template type is sent as a plain int; subject and text both come from the reply.
        /// </summary>
        public void GetMailTemplate(string profile, int mailType, out string subject, out string text)
        {
            try
            {
                using (Tracer.StartActivity("Auth.GetMailTemplate"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetMailTemplateRequest(profile, mailType);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetMailTemplate(messageXml);
                    GAuth01ServiceSerializer.DeserializeGetMailTemplateResponse(responseXml, out subject, out text);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200484, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// The single loginOrMail value lets the service resolve the user, and the reply supplies
        /// the login, mail and ticket out values.
        /// </summary>
        public GString ForgottenPublicPassword(string profile, string loginOrMail, out string login, out string mail, out IGTicket ticket)
        {
            try
            {
                using (Tracer.StartActivity("Auth.ForgottenPublicPassword"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeForgottenPublicPasswordRequest(profile, loginOrMail);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.ForgottenPublicPassword(messageXml);
                    return GAuth01ServiceSerializer.DeserializeForgottenPublicPasswordResponse(responseXml, out login, out mail, out ticket);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200540, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// A failure of this logging call is itself wrapped in a new GException, so the caller gets
        /// a new error rather than the exceptionInfo it tried to log.
        /// </summary>
        public GExceptionInfo LogError(string profile, string faze, GExceptionInfo exceptionInfo)
        {
            try
            {
                using (Tracer.StartActivity("Auth.LogError"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeLogErrorRequest(profile, faze, exceptionInfo);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.LogError(messageXml);
                    return GAuth01ServiceSerializer.DeserializeLogErrorResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200551, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// Same request and reply shape as ForgottenPublicPassword, sent to a different service
        /// operation and using its own error code.
        /// </summary>
        public GString ReactivatePublicUser(string profile, string loginOrMail, out string login, out string mail, out IGTicket ticket)
        {
            try
            {
                using (Tracer.StartActivity("Auth.ReactivatePublicUser"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeReactivatePublicUserRequest(profile, loginOrMail);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.ReactivatePublicUser(messageXml);
                    return GAuth01ServiceSerializer.DeserializeReactivatePublicUserResponse(responseXml, out login, out mail, out ticket);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200558, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// Follows the trimming pattern of ObtainBeaAuthenticationPdb: the trimmed name is sent,
        /// and only a non-empty name is added to the error text.
        /// </summary>
        public string GetGlobalDatabaseParameter(string profile, string name)
        {
            string sExceptionName = string.Empty;
            try
            {
                using (Tracer.StartActivity("Auth.GetGlobalDatabaseParameter"))
                {
                    if (name != null)
                    {
                        name = name.Trim();
                        if (name != string.Empty)
                            sExceptionName = string.Format(" - name:{0}", name); // Formát ponechán bez hodnoty {1}, protože v resources už není místo jeho pro něj definováno
                    }

                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeGetGlobalDatabaseParameterRequest(profile, name);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.GetGlobalDatabaseParameter(messageXml);
                    return GAuth01ServiceSerializer.DeserializeGetGlobalDatabaseParameterResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200569, ThisAssembly, exception, sPrefix, sSuffix, sExceptionName);
            }
        }

        /// <summary>
        /// The prepared-session object is built entirely from the reply.
        /// </summary>
        public GPreparedSessionDto ObtainPreparedSession(string profile, string sessionId)
        {
            try
            {
                using (Tracer.StartActivity("Auth.ObtainPreparedSession"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeObtainPreparedSessionRequest(profile, sessionId);
                    SetApplicationTrust();
                    XmlElement responseXml = Client.ObtainPreparedSession(messageXml);
                    return GAuth01ServiceSerializer.DeserializeObtainPreparedSessionResponse(responseXml);
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                string sPrefix;
                string sSuffix;
                ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                throw new GException(23200637, ThisAssembly, exception, sPrefix, sSuffix);
            }
        }

        /// <summary>
        /// Exactly one of prefix and suffix ends up non-empty. A missing endpoint or a timeout each
        /// put their own resource text after the main message, and any other exception puts a
        /// general text before it. Every text is formatted with Url, so reading it here may trigger
        /// the configuration lookup.
        /// </summary>
        private void ObtainExceptionAdditionalTexts(Exception exception, out string prefix, out string suffix)
        {
            if (exception is EndpointNotFoundException)
            {
                prefix = string.Empty;
                suffix = ", " + GResources.GetResourceText(ThisAssembly, 23230046, Url);
                return;
            }

            if (exception is TimeoutException)
            {
                prefix = string.Empty;
                suffix = ", " + GResources.GetResourceText(ThisAssembly, 23230047, Url);
                return;
            }

            prefix = GResources.GetResourceText(ThisAssembly, 23230048, Url) + ", ";
            suffix = string.Empty;
        }

        /// <summary>
        /// When trust is switched off the header is never created or changed, which matches the
        /// client being built without it. The code is fetched again before every request instead of
        /// being cached.
        /// </summary>
        private void SetApplicationTrust()
        {
            if (AuthServiceTrust)
                CredentialsHeader.Code = Totp.GetApplicationTrust();
        }

        /// <summary>
        /// Returns false when the service is unreachable, times out at the communication level, or
        /// fails with a non-fatal error; only other unexpected failures reach the caller as a
        /// GException.
        /// </summary>
        private bool IsServiceReady()
        {
            // Stays false whenever one of the swallowed exceptions below ends the try block.
            bool bIsReady = false;
            try
            {
                using (Tracer.StartActivity("Auth.IsServiceReady"))
                {
                    XmlElement messageXml = GAuth01ServiceSerializer.SerializeIsReadyRequest();
                    SetApplicationTrust();
                    // Client is first accessed inside the try block, so an exception while
                    // building the client is handled by the same catch clauses.
                    bIsReady = GAuth01ServiceSerializer.DeserializeIsReadyResponse(Client.IsServiceReady(messageXml));
                }
            }
            catch (GNonFatalException)
            {
                // on je správně nedostupný - takže false
            }
            catch (EndpointNotFoundException)
            {
                // Problém s komunikací už nasadil error .. není vhodné jej odchytávat vlastní GException()
            }
            catch (CommunicationException)
            {
                // Problém s komunikací už nasadil error .. není vhodné jej odchytávat vlastní GException()
            }
            catch (Exception exception)
            {
                // A GException wrapping a CommunicationException is also treated as "not ready"
                // and gives false. Anything else, for example an XML error from deserialization,
                // is wrapped with the readiness code and thrown.
                if (!(exception is GException && exception.InnerException is CommunicationException)) // Ostatní problémy s komunikací již byly ošetřeny nahoře; Ostatní je nutno nasadit GException, se zohledněním nedostupnosti služby
                {
                    string sPrefix;
                    string sSuffix;
                    ObtainExceptionAdditionalTexts(exception, out sPrefix, out sSuffix);
                    throw new GException(23200806, ThisAssembly, exception, sPrefix, sSuffix);
                }
            }
            // Reached both on a real answer from the service and after any of the swallowed
            // communication failures.
            return bIsReady;
        }
    }
}
