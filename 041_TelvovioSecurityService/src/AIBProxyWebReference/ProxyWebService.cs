namespace Telvovio.Security.Service.AIBProxyWebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProxyWebServiceSoap", Namespace="http://isds.czechpoint.cz/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tFile))]
    public class ProxyWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InfoCookiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOwnerInfoFromLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoFromLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPasswordInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeISDSPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISDSSearch2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBoxListOperationCompleted;
        
        private System.Threading.SendOrPostCallback PDZInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBoxCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DTInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBoxActivityStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfReceivedMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfSentMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignedDeliveryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarkMessageAsDownloadedOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageEnvelopeDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageStateChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageAuthorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EraseMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateMultipleMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignedMessageDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignedSentMessageDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DummyOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResignISDSDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejSslOperationCompleted;
        
        private System.Threading.SendOrPostCallback HledejOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTimeStampForHashOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTimeStampForHash2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AutorizovanaKonverzeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ProxyWebService() {
            this.Url = Telvovio.Security.Service.Properties.Settings.Default.Telvovio_Security_Service_AIBProxyWebReference_ProxyWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event InfoCookiesCompletedEventHandler InfoCookiesCompleted;
        
        /// <remarks/>
        public event GetOwnerInfoFromLoginCompletedEventHandler GetOwnerInfoFromLoginCompleted;
        
        /// <remarks/>
        public event GetUserInfoFromLoginCompletedEventHandler GetUserInfoFromLoginCompleted;
        
        /// <remarks/>
        public event GetPasswordInfoCompletedEventHandler GetPasswordInfoCompleted;
        
        /// <remarks/>
        public event ChangeISDSPasswordCompletedEventHandler ChangeISDSPasswordCompleted;
        
        /// <remarks/>
        public event FindDataBoxCompletedEventHandler FindDataBoxCompleted;
        
        /// <remarks/>
        public event CheckDataBoxCompletedEventHandler CheckDataBoxCompleted;
        
        /// <remarks/>
        public event ISDSSearch2CompletedEventHandler ISDSSearch2Completed;
        
        /// <remarks/>
        public event GetDataBoxListCompletedEventHandler GetDataBoxListCompleted;
        
        /// <remarks/>
        public event PDZInfoCompletedEventHandler PDZInfoCompleted;
        
        /// <remarks/>
        public event DataBoxCreditInfoCompletedEventHandler DataBoxCreditInfoCompleted;
        
        /// <remarks/>
        public event DTInfoCompletedEventHandler DTInfoCompleted;
        
        /// <remarks/>
        public event GetDataBoxActivityStatusCompletedEventHandler GetDataBoxActivityStatusCompleted;
        
        /// <remarks/>
        public event DeliveryMessageCompletedEventHandler DeliveryMessageCompleted;
        
        /// <remarks/>
        public event GetListOfReceivedMessagesCompletedEventHandler GetListOfReceivedMessagesCompleted;
        
        /// <remarks/>
        public event GetListOfSentMessagesCompletedEventHandler GetListOfSentMessagesCompleted;
        
        /// <remarks/>
        public event GetSignedDeliveryInfoCompletedEventHandler GetSignedDeliveryInfoCompleted;
        
        /// <remarks/>
        public event MarkMessageAsDownloadedCompletedEventHandler MarkMessageAsDownloadedCompleted;
        
        /// <remarks/>
        public event MessageEnvelopeDownloadCompletedEventHandler MessageEnvelopeDownloadCompleted;
        
        /// <remarks/>
        public event VerifyMessageCompletedEventHandler VerifyMessageCompleted;
        
        /// <remarks/>
        public event ConfirmDeliveryCompletedEventHandler ConfirmDeliveryCompleted;
        
        /// <remarks/>
        public event GetMessageStateChangesCompletedEventHandler GetMessageStateChangesCompleted;
        
        /// <remarks/>
        public event GetMessageAuthorCompletedEventHandler GetMessageAuthorCompleted;
        
        /// <remarks/>
        public event EraseMessageCompletedEventHandler EraseMessageCompleted;
        
        /// <remarks/>
        public event MessageCreateCompletedEventHandler MessageCreateCompleted;
        
        /// <remarks/>
        public event CreateMultipleMessageCompletedEventHandler CreateMultipleMessageCompleted;
        
        /// <remarks/>
        public event MessageDownloadCompletedEventHandler MessageDownloadCompleted;
        
        /// <remarks/>
        public event SignedMessageDownloadCompletedEventHandler SignedMessageDownloadCompleted;
        
        /// <remarks/>
        public event SignedSentMessageDownloadCompletedEventHandler SignedSentMessageDownloadCompleted;
        
        /// <remarks/>
        public event AuthenticateMessageCompletedEventHandler AuthenticateMessageCompleted;
        
        /// <remarks/>
        public event DummyOperationCompletedEventHandler DummyOperationCompleted;
        
        /// <remarks/>
        public event ResignISDSDocumentCompletedEventHandler ResignISDSDocumentCompleted;
        
        /// <remarks/>
        public event HledejSslCompletedEventHandler HledejSslCompleted;
        
        /// <remarks/>
        public event HledejCompletedEventHandler HledejCompleted;
        
        /// <remarks/>
        public event CreateTimeStampForHashCompletedEventHandler CreateTimeStampForHashCompleted;
        
        /// <remarks/>
        public event CreateTimeStampForHash2CompletedEventHandler CreateTimeStampForHash2Completed;
        
        /// <remarks/>
        public event AutorizovanaKonverzeCompletedEventHandler AutorizovanaKonverzeCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/InfoCookies", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] InfoCookies() {
            object[] results = this.Invoke("InfoCookies", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void InfoCookiesAsync() {
            this.InfoCookiesAsync(null);
        }
        
        /// <remarks/>
        public void InfoCookiesAsync(object userState) {
            if ((this.InfoCookiesOperationCompleted == null)) {
                this.InfoCookiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfoCookiesOperationCompleted);
            }
            this.InvokeAsync("InfoCookies", new object[0], this.InfoCookiesOperationCompleted, userState);
        }
        
        private void OnInfoCookiesOperationCompleted(object arg) {
            if ((this.InfoCookiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfoCookiesCompleted(this, new InfoCookiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetOwnerInfoFromLogin", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus GetOwnerInfoFromLogin(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, out tDbOwnerInfo dbOwnerInfo) {
            object[] results = this.Invoke("GetOwnerInfoFromLogin", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dbOwnerInfo = ((tDbOwnerInfo)(results[2]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetOwnerInfoFromLoginAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer) {
            this.GetOwnerInfoFromLoginAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void GetOwnerInfoFromLoginAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, object userState) {
            if ((this.GetOwnerInfoFromLoginOperationCompleted == null)) {
                this.GetOwnerInfoFromLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOwnerInfoFromLoginOperationCompleted);
            }
            this.InvokeAsync("GetOwnerInfoFromLogin", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer}, this.GetOwnerInfoFromLoginOperationCompleted, userState);
        }
        
        private void OnGetOwnerInfoFromLoginOperationCompleted(object arg) {
            if ((this.GetOwnerInfoFromLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOwnerInfoFromLoginCompleted(this, new GetOwnerInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetUserInfoFromLogin", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus GetUserInfoFromLogin(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, out tDbUserInfo dbUserInfo) {
            object[] results = this.Invoke("GetUserInfoFromLogin", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dbUserInfo = ((tDbUserInfo)(results[2]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInfoFromLoginAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer) {
            this.GetUserInfoFromLoginAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void GetUserInfoFromLoginAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, object userState) {
            if ((this.GetUserInfoFromLoginOperationCompleted == null)) {
                this.GetUserInfoFromLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoFromLoginOperationCompleted);
            }
            this.InvokeAsync("GetUserInfoFromLogin", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer}, this.GetUserInfoFromLoginOperationCompleted, userState);
        }
        
        private void OnGetUserInfoFromLoginOperationCompleted(object arg) {
            if ((this.GetUserInfoFromLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoFromLoginCompleted(this, new GetUserInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetPasswordInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus GetPasswordInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> pswExpDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool pswExpDateSpecified, [System.Xml.Serialization.XmlElementAttribute("pswExpDateSpecified")] out bool pswExpDateSpecified1) {
            object[] results = this.Invoke("GetPasswordInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            pswExpDate = ((System.Nullable<System.DateTime>)(results[2]));
            pswExpDateSpecified = ((bool)(results[3]));
            pswExpDateSpecified1 = ((bool)(results[4]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetPasswordInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer) {
            this.GetPasswordInfoAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void GetPasswordInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, object userState) {
            if ((this.GetPasswordInfoOperationCompleted == null)) {
                this.GetPasswordInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPasswordInfoOperationCompleted);
            }
            this.InvokeAsync("GetPasswordInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer}, this.GetPasswordInfoOperationCompleted, userState);
        }
        
        private void OnGetPasswordInfoOperationCompleted(object arg) {
            if ((this.GetPasswordInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPasswordInfoCompleted(this, new GetPasswordInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/ChangeISDSPassword", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus ChangeISDSPassword(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string oldPassword, string newPassword, string ixslpc, ref string cookieContainer) {
            object[] results = this.Invoke("ChangeISDSPassword", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        oldPassword,
                        newPassword,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeISDSPasswordAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string oldPassword, string newPassword, string ixslpc, string cookieContainer) {
            this.ChangeISDSPasswordAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, oldPassword, newPassword, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void ChangeISDSPasswordAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string oldPassword, string newPassword, string ixslpc, string cookieContainer, object userState) {
            if ((this.ChangeISDSPasswordOperationCompleted == null)) {
                this.ChangeISDSPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeISDSPasswordOperationCompleted);
            }
            this.InvokeAsync("ChangeISDSPassword", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        oldPassword,
                        newPassword,
                        ixslpc,
                        cookieContainer}, this.ChangeISDSPasswordOperationCompleted, userState);
        }
        
        private void OnChangeISDSPasswordOperationCompleted(object arg) {
            if ((this.ChangeISDSPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeISDSPasswordCompleted(this, new ChangeISDSPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/FindDataBox", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus FindDataBox(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tDbOwnerInfo dbOwnerInfo, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlArrayItemAttribute("dbOwnerInfo", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tDbOwnerInfo[] dbResults) {
            object[] results = this.Invoke("FindDataBox", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dbOwnerInfo,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dbResults = ((tDbOwnerInfo[])(results[2]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void FindDataBoxAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tDbOwnerInfo dbOwnerInfo, string ixslpc, string cookieContainer) {
            this.FindDataBoxAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dbOwnerInfo, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void FindDataBoxAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tDbOwnerInfo dbOwnerInfo, string ixslpc, string cookieContainer, object userState) {
            if ((this.FindDataBoxOperationCompleted == null)) {
                this.FindDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDataBoxOperationCompleted);
            }
            this.InvokeAsync("FindDataBox", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dbOwnerInfo,
                        ixslpc,
                        cookieContainer}, this.FindDataBoxOperationCompleted, userState);
        }
        
        private void OnFindDataBoxOperationCompleted(object arg) {
            if ((this.FindDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDataBoxCompleted(this, new FindDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/CheckDataBox", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus CheckDataBox(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dbID, string ixslpc, ref string cookieContainer, out int dbState) {
            object[] results = this.Invoke("CheckDataBox", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dbID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dbState = ((int)(results[2]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void CheckDataBoxAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dbID, string ixslpc, string cookieContainer) {
            this.CheckDataBoxAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dbID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void CheckDataBoxAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dbID, string ixslpc, string cookieContainer, object userState) {
            if ((this.CheckDataBoxOperationCompleted == null)) {
                this.CheckDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDataBoxOperationCompleted);
            }
            this.InvokeAsync("CheckDataBox", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dbID,
                        ixslpc,
                        cookieContainer}, this.CheckDataBoxOperationCompleted, userState);
        }
        
        private void OnCheckDataBoxOperationCompleted(object arg) {
            if ((this.CheckDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckDataBoxCompleted(this, new CheckDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/ISDSSearch2", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus ISDSSearch2(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> highlighting, string page, string pageSize, tISDSSearchInputSearchScope searchScope, string searchText, tISDSSearchInputSearchType searchType, out string currentCount, [System.Xml.Serialization.XmlArrayItemAttribute("dbResult", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tdbResult[] dbResults, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> lastPage, out string position, out string totalCount) {
            object[] results = this.Invoke("ISDSSearch2", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        highlighting,
                        page,
                        pageSize,
                        searchScope,
                        searchText,
                        searchType});
            cookieContainer = ((string)(results[1]));
            currentCount = ((string)(results[2]));
            dbResults = ((tdbResult[])(results[3]));
            lastPage = ((System.Nullable<bool>)(results[4]));
            position = ((string)(results[5]));
            totalCount = ((string)(results[6]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void ISDSSearch2Async(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, System.Nullable<bool> highlighting, string page, string pageSize, tISDSSearchInputSearchScope searchScope, string searchText, tISDSSearchInputSearchType searchType) {
            this.ISDSSearch2Async(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, highlighting, page, pageSize, searchScope, searchText, searchType, null);
        }
        
        /// <remarks/>
        public void ISDSSearch2Async(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, System.Nullable<bool> highlighting, string page, string pageSize, tISDSSearchInputSearchScope searchScope, string searchText, tISDSSearchInputSearchType searchType, object userState) {
            if ((this.ISDSSearch2OperationCompleted == null)) {
                this.ISDSSearch2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnISDSSearch2OperationCompleted);
            }
            this.InvokeAsync("ISDSSearch2", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        highlighting,
                        page,
                        pageSize,
                        searchScope,
                        searchText,
                        searchType}, this.ISDSSearch2OperationCompleted, userState);
        }
        
        private void OnISDSSearch2OperationCompleted(object arg) {
            if ((this.ISDSSearch2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISDSSearch2Completed(this, new ISDSSearch2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetDataBoxList", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus GetDataBoxList(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string dblType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dblData) {
            object[] results = this.Invoke("GetDataBoxList", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dblType});
            cookieContainer = ((string)(results[1]));
            dblData = ((byte[])(results[2]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataBoxListAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dblType) {
            this.GetDataBoxListAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dblType, null);
        }
        
        /// <remarks/>
        public void GetDataBoxListAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dblType, object userState) {
            if ((this.GetDataBoxListOperationCompleted == null)) {
                this.GetDataBoxListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxListOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxList", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dblType}, this.GetDataBoxListOperationCompleted, userState);
        }
        
        private void OnGetDataBoxListOperationCompleted(object arg) {
            if ((this.GetDataBoxListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxListCompleted(this, new GetDataBoxListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/PDZInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus PDZInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string PDZSender, [System.Xml.Serialization.XmlArrayItemAttribute("dbPDZRecord", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tPDZRec[] dbPDZRecords) {
            object[] results = this.Invoke("PDZInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        PDZSender});
            cookieContainer = ((string)(results[1]));
            dbPDZRecords = ((tPDZRec[])(results[2]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void PDZInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string PDZSender) {
            this.PDZInfoAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, PDZSender, null);
        }
        
        /// <remarks/>
        public void PDZInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string PDZSender, object userState) {
            if ((this.PDZInfoOperationCompleted == null)) {
                this.PDZInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPDZInfoOperationCompleted);
            }
            this.InvokeAsync("PDZInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        PDZSender}, this.PDZInfoOperationCompleted, userState);
        }
        
        private void OnPDZInfoOperationCompleted(object arg) {
            if ((this.PDZInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PDZInfoCompleted(this, new PDZInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/DataBoxCreditInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus DataBoxCreditInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string dbID, System.DateTime ciFromDate, System.DateTime ciToDate, out string currentCredit, out string notifEmail, out tCiRecord[] ciRecords) {
            object[] results = this.Invoke("DataBoxCreditInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dbID,
                        ciFromDate,
                        ciToDate});
            cookieContainer = ((string)(results[1]));
            currentCredit = ((string)(results[2]));
            notifEmail = ((string)(results[3]));
            ciRecords = ((tCiRecord[])(results[4]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void DataBoxCreditInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dbID, System.DateTime ciFromDate, System.DateTime ciToDate) {
            this.DataBoxCreditInfoAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dbID, ciFromDate, ciToDate, null);
        }
        
        /// <remarks/>
        public void DataBoxCreditInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dbID, System.DateTime ciFromDate, System.DateTime ciToDate, object userState) {
            if ((this.DataBoxCreditInfoOperationCompleted == null)) {
                this.DataBoxCreditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBoxCreditInfoOperationCompleted);
            }
            this.InvokeAsync("DataBoxCreditInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dbID,
                        ciFromDate,
                        ciToDate}, this.DataBoxCreditInfoOperationCompleted, userState);
        }
        
        private void OnDataBoxCreditInfoOperationCompleted(object arg) {
            if ((this.DataBoxCreditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBoxCreditInfoCompleted(this, new DataBoxCreditInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/DTInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus DTInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string dbID, out string ActDTType, out string ActDTCapacity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> ActDTFrom, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> ActDTTo, out string ActDTCapUsed, out string FutDTType, out string FutDTCapacity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> FutDTFrom, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> FutDTTo, out string FutDTPaid) {
            object[] results = this.Invoke("DTInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dbID});
            cookieContainer = ((string)(results[1]));
            ActDTType = ((string)(results[2]));
            ActDTCapacity = ((string)(results[3]));
            ActDTFrom = ((System.Nullable<System.DateTime>)(results[4]));
            ActDTTo = ((System.Nullable<System.DateTime>)(results[5]));
            ActDTCapUsed = ((string)(results[6]));
            FutDTType = ((string)(results[7]));
            FutDTCapacity = ((string)(results[8]));
            FutDTFrom = ((System.Nullable<System.DateTime>)(results[9]));
            FutDTTo = ((System.Nullable<System.DateTime>)(results[10]));
            FutDTPaid = ((string)(results[11]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void DTInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dbID) {
            this.DTInfoAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dbID, null);
        }
        
        /// <remarks/>
        public void DTInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dbID, object userState) {
            if ((this.DTInfoOperationCompleted == null)) {
                this.DTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDTInfoOperationCompleted);
            }
            this.InvokeAsync("DTInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dbID}, this.DTInfoOperationCompleted, userState);
        }
        
        private void OnDTInfoOperationCompleted(object arg) {
            if ((this.DTInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DTInfoCompleted(this, new DTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetDataBoxActivityStatus", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus GetDataBoxActivityStatus(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string dbID, System.DateTime baFrom, System.DateTime baTo, out string dbIDout, [System.Xml.Serialization.XmlArrayItemAttribute("Period", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tdbPeriod[] dbPeriodsArray) {
            object[] results = this.Invoke("GetDataBoxActivityStatus", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dbID,
                        baFrom,
                        baTo});
            cookieContainer = ((string)(results[1]));
            dbIDout = ((string)(results[2]));
            dbPeriodsArray = ((tdbPeriod[])(results[3]));
            return ((tDbReqStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataBoxActivityStatusAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dbID, System.DateTime baFrom, System.DateTime baTo) {
            this.GetDataBoxActivityStatusAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dbID, baFrom, baTo, null);
        }
        
        /// <remarks/>
        public void GetDataBoxActivityStatusAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dbID, System.DateTime baFrom, System.DateTime baTo, object userState) {
            if ((this.GetDataBoxActivityStatusOperationCompleted == null)) {
                this.GetDataBoxActivityStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxActivityStatusOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxActivityStatus", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dbID,
                        baFrom,
                        baTo}, this.GetDataBoxActivityStatusOperationCompleted, userState);
        }
        
        private void OnGetDataBoxActivityStatusOperationCompleted(object arg) {
            if ((this.GetDataBoxActivityStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxActivityStatusCompleted(this, new GetDataBoxActivityStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/DeliveryMessage", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus DeliveryMessage(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, out tDelivery dmDelivery) {
            object[] results = this.Invoke("DeliveryMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmDelivery = ((tDelivery)(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void DeliveryMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.DeliveryMessageAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void DeliveryMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.DeliveryMessageOperationCompleted == null)) {
                this.DeliveryMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeliveryMessageOperationCompleted);
            }
            this.InvokeAsync("DeliveryMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.DeliveryMessageOperationCompleted, userState);
        }
        
        private void OnDeliveryMessageOperationCompleted(object arg) {
            if ((this.DeliveryMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeliveryMessageCompleted(this, new DeliveryMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetListOfReceivedMessages", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetListOfReceivedMessages(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlArrayItemAttribute("dmRecord", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tRecord[] dmRecords) {
            object[] results = this.Invoke("GetListOfReceivedMessages", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmFromTime,
                        dmToTime,
                        dmRecipientOrgUnit,
                        dmStatusFilter,
                        dmOffset,
                        dmLimit,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmRecords = ((tRecord[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfReceivedMessagesAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, string cookieContainer) {
            this.GetListOfReceivedMessagesAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmFromTime, dmToTime, dmRecipientOrgUnit, dmStatusFilter, dmOffset, dmLimit, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void GetListOfReceivedMessagesAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, string cookieContainer, object userState) {
            if ((this.GetListOfReceivedMessagesOperationCompleted == null)) {
                this.GetListOfReceivedMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfReceivedMessagesOperationCompleted);
            }
            this.InvokeAsync("GetListOfReceivedMessages", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmFromTime,
                        dmToTime,
                        dmRecipientOrgUnit,
                        dmStatusFilter,
                        dmOffset,
                        dmLimit,
                        ixslpc,
                        cookieContainer}, this.GetListOfReceivedMessagesOperationCompleted, userState);
        }
        
        private void OnGetListOfReceivedMessagesOperationCompleted(object arg) {
            if ((this.GetListOfReceivedMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfReceivedMessagesCompleted(this, new GetListOfReceivedMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetListOfSentMessages", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetListOfSentMessages(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmSenderOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlArrayItemAttribute("dmRecord", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tRecord[] dmRecords) {
            object[] results = this.Invoke("GetListOfSentMessages", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmFromTime,
                        dmToTime,
                        dmSenderOrgUnit,
                        dmStatusFilter,
                        dmOffset,
                        dmLimit,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmRecords = ((tRecord[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfSentMessagesAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmSenderOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, string cookieContainer) {
            this.GetListOfSentMessagesAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmFromTime, dmToTime, dmSenderOrgUnit, dmStatusFilter, dmOffset, dmLimit, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void GetListOfSentMessagesAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmSenderOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, string cookieContainer, object userState) {
            if ((this.GetListOfSentMessagesOperationCompleted == null)) {
                this.GetListOfSentMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfSentMessagesOperationCompleted);
            }
            this.InvokeAsync("GetListOfSentMessages", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmFromTime,
                        dmToTime,
                        dmSenderOrgUnit,
                        dmStatusFilter,
                        dmOffset,
                        dmLimit,
                        ixslpc,
                        cookieContainer}, this.GetListOfSentMessagesOperationCompleted, userState);
        }
        
        private void OnGetListOfSentMessagesOperationCompleted(object arg) {
            if ((this.GetListOfSentMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfSentMessagesCompleted(this, new GetListOfSentMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetSignedDeliveryInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetSignedDeliveryInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmSignature) {
            object[] results = this.Invoke("GetSignedDeliveryInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmSignature = ((byte[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetSignedDeliveryInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.GetSignedDeliveryInfoAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void GetSignedDeliveryInfoAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.GetSignedDeliveryInfoOperationCompleted == null)) {
                this.GetSignedDeliveryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignedDeliveryInfoOperationCompleted);
            }
            this.InvokeAsync("GetSignedDeliveryInfo", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.GetSignedDeliveryInfoOperationCompleted, userState);
        }
        
        private void OnGetSignedDeliveryInfoOperationCompleted(object arg) {
            if ((this.GetSignedDeliveryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignedDeliveryInfoCompleted(this, new GetSignedDeliveryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/MarkMessageAsDownloaded", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus MarkMessageAsDownloaded(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer) {
            object[] results = this.Invoke("MarkMessageAsDownloaded", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void MarkMessageAsDownloadedAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.MarkMessageAsDownloadedAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void MarkMessageAsDownloadedAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.MarkMessageAsDownloadedOperationCompleted == null)) {
                this.MarkMessageAsDownloadedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkMessageAsDownloadedOperationCompleted);
            }
            this.InvokeAsync("MarkMessageAsDownloaded", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.MarkMessageAsDownloadedOperationCompleted, userState);
        }
        
        private void OnMarkMessageAsDownloadedOperationCompleted(object arg) {
            if ((this.MarkMessageAsDownloadedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkMessageAsDownloadedCompleted(this, new MarkMessageAsDownloadedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/MessageEnvelopeDownload", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus MessageEnvelopeDownload(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, out tReturnedMessageEnvelope dmReturnedMessageEnvelope) {
            object[] results = this.Invoke("MessageEnvelopeDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmReturnedMessageEnvelope = ((tReturnedMessageEnvelope)(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void MessageEnvelopeDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.MessageEnvelopeDownloadAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void MessageEnvelopeDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.MessageEnvelopeDownloadOperationCompleted == null)) {
                this.MessageEnvelopeDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageEnvelopeDownloadOperationCompleted);
            }
            this.InvokeAsync("MessageEnvelopeDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.MessageEnvelopeDownloadOperationCompleted, userState);
        }
        
        private void OnMessageEnvelopeDownloadOperationCompleted(object arg) {
            if ((this.MessageEnvelopeDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageEnvelopeDownloadCompleted(this, new MessageEnvelopeDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/VerifyMessage", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus VerifyMessage(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, out tHash dmHash) {
            object[] results = this.Invoke("VerifyMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmHash = ((tHash)(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.VerifyMessageAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void VerifyMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.VerifyMessageOperationCompleted == null)) {
                this.VerifyMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyMessageOperationCompleted);
            }
            this.InvokeAsync("VerifyMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.VerifyMessageOperationCompleted, userState);
        }
        
        private void OnVerifyMessageOperationCompleted(object arg) {
            if ((this.VerifyMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyMessageCompleted(this, new VerifyMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/ConfirmDelivery", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus ConfirmDelivery(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer) {
            object[] results = this.Invoke("ConfirmDelivery", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmDeliveryAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.ConfirmDeliveryAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void ConfirmDeliveryAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.ConfirmDeliveryOperationCompleted == null)) {
                this.ConfirmDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmDeliveryOperationCompleted);
            }
            this.InvokeAsync("ConfirmDelivery", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.ConfirmDeliveryOperationCompleted, userState);
        }
        
        private void OnConfirmDeliveryOperationCompleted(object arg) {
            if ((this.ConfirmDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmDeliveryCompleted(this, new ConfirmDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetMessageStateChanges", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetMessageStateChanges(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dmFromTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dmToTime, [System.Xml.Serialization.XmlArrayItemAttribute("dmRecord", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tStateChangesRecord[] dmRecords) {
            object[] results = this.Invoke("GetMessageStateChanges", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmFromTime,
                        dmToTime});
            cookieContainer = ((string)(results[1]));
            dmRecords = ((tStateChangesRecord[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageStateChangesAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, System.Nullable<System.DateTime> dmFromTime, System.Nullable<System.DateTime> dmToTime) {
            this.GetMessageStateChangesAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dmFromTime, dmToTime, null);
        }
        
        /// <remarks/>
        public void GetMessageStateChangesAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, System.Nullable<System.DateTime> dmFromTime, System.Nullable<System.DateTime> dmToTime, object userState) {
            if ((this.GetMessageStateChangesOperationCompleted == null)) {
                this.GetMessageStateChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageStateChangesOperationCompleted);
            }
            this.InvokeAsync("GetMessageStateChanges", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmFromTime,
                        dmToTime}, this.GetMessageStateChangesOperationCompleted, userState);
        }
        
        private void OnGetMessageStateChangesOperationCompleted(object arg) {
            if ((this.GetMessageStateChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageStateChangesCompleted(this, new GetMessageStateChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetMessageAuthor", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetMessageAuthor(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string dmID, out string authorName, out string userType) {
            object[] results = this.Invoke("GetMessageAuthor", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmID});
            cookieContainer = ((string)(results[1]));
            authorName = ((string)(results[2]));
            userType = ((string)(results[3]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageAuthorAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dmID) {
            this.GetMessageAuthorAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dmID, null);
        }
        
        /// <remarks/>
        public void GetMessageAuthorAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dmID, object userState) {
            if ((this.GetMessageAuthorOperationCompleted == null)) {
                this.GetMessageAuthorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageAuthorOperationCompleted);
            }
            this.InvokeAsync("GetMessageAuthor", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmID}, this.GetMessageAuthorOperationCompleted, userState);
        }
        
        private void OnGetMessageAuthorOperationCompleted(object arg) {
            if ((this.GetMessageAuthorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageAuthorCompleted(this, new GetMessageAuthorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/EraseMessage", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus EraseMessage(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, string dmID, bool dmIncoming) {
            object[] results = this.Invoke("EraseMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmID,
                        dmIncoming});
            cookieContainer = ((string)(results[1]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void EraseMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dmID, bool dmIncoming) {
            this.EraseMessageAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dmID, dmIncoming, null);
        }
        
        /// <remarks/>
        public void EraseMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dmID, bool dmIncoming, object userState) {
            if ((this.EraseMessageOperationCompleted == null)) {
                this.EraseMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEraseMessageOperationCompleted);
            }
            this.InvokeAsync("EraseMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmID,
                        dmIncoming}, this.EraseMessageOperationCompleted, userState);
        }
        
        private void OnEraseMessageOperationCompleted(object arg) {
            if ((this.EraseMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EraseMessageCompleted(this, new EraseMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/MessageCreate", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus MessageCreate(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, string ixslpc, ref string cookieContainer, out string dmID) {
            object[] results = this.Invoke("MessageCreate", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmEnvelope,
                        dmFiles,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmID = ((string)(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void MessageCreateAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, string ixslpc, string cookieContainer) {
            this.MessageCreateAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmEnvelope, dmFiles, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void MessageCreateAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, string ixslpc, string cookieContainer, object userState) {
            if ((this.MessageCreateOperationCompleted == null)) {
                this.MessageCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageCreateOperationCompleted);
            }
            this.InvokeAsync("MessageCreate", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmEnvelope,
                        dmFiles,
                        ixslpc,
                        cookieContainer}, this.MessageCreateOperationCompleted, userState);
        }
        
        private void OnMessageCreateOperationCompleted(object arg) {
            if ((this.MessageCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageCreateCompleted(this, new MessageCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/CreateMultipleMessage", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus CreateMultipleMessage(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMultipleMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, tRecipients[] dmRecipients, string ixslpc, ref string cookieContainer, out tMStatus[] dmMultipleStatusArray) {
            object[] results = this.Invoke("CreateMultipleMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmEnvelope,
                        dmFiles,
                        dmRecipients,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmMultipleStatusArray = ((tMStatus[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void CreateMultipleMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMultipleMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, tRecipients[] dmRecipients, string ixslpc, string cookieContainer) {
            this.CreateMultipleMessageAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmEnvelope, dmFiles, dmRecipients, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void CreateMultipleMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMultipleMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, tRecipients[] dmRecipients, string ixslpc, string cookieContainer, object userState) {
            if ((this.CreateMultipleMessageOperationCompleted == null)) {
                this.CreateMultipleMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMultipleMessageOperationCompleted);
            }
            this.InvokeAsync("CreateMultipleMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmEnvelope,
                        dmFiles,
                        dmRecipients,
                        ixslpc,
                        cookieContainer}, this.CreateMultipleMessageOperationCompleted, userState);
        }
        
        private void OnCreateMultipleMessageOperationCompleted(object arg) {
            if ((this.CreateMultipleMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateMultipleMessageCompleted(this, new CreateMultipleMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/MessageDownload", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus MessageDownload(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, out tReturnedMessage dmReturnedMessage) {
            object[] results = this.Invoke("MessageDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmReturnedMessage = ((tReturnedMessage)(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void MessageDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.MessageDownloadAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void MessageDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.MessageDownloadOperationCompleted == null)) {
                this.MessageDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageDownloadOperationCompleted);
            }
            this.InvokeAsync("MessageDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.MessageDownloadOperationCompleted, userState);
        }
        
        private void OnMessageDownloadOperationCompleted(object arg) {
            if ((this.MessageDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageDownloadCompleted(this, new MessageDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/SignedMessageDownload", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus SignedMessageDownload(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmSignature) {
            object[] results = this.Invoke("SignedMessageDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmSignature = ((byte[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void SignedMessageDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.SignedMessageDownloadAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void SignedMessageDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.SignedMessageDownloadOperationCompleted == null)) {
                this.SignedMessageDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignedMessageDownloadOperationCompleted);
            }
            this.InvokeAsync("SignedMessageDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.SignedMessageDownloadOperationCompleted, userState);
        }
        
        private void OnSignedMessageDownloadOperationCompleted(object arg) {
            if ((this.SignedMessageDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignedMessageDownloadCompleted(this, new SignedMessageDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/SignedSentMessageDownload", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus SignedSentMessageDownload(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmSignature) {
            object[] results = this.Invoke("SignedSentMessageDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmSignature = ((byte[])(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void SignedSentMessageDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer) {
            this.SignedSentMessageDownloadAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, dmID, ixslpc, cookieContainer, null);
        }
        
        /// <remarks/>
        public void SignedSentMessageDownloadAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, string cookieContainer, object userState) {
            if ((this.SignedSentMessageDownloadOperationCompleted == null)) {
                this.SignedSentMessageDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignedSentMessageDownloadOperationCompleted);
            }
            this.InvokeAsync("SignedSentMessageDownload", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        dmID,
                        ixslpc,
                        cookieContainer}, this.SignedSentMessageDownloadOperationCompleted, userState);
        }
        
        private void OnSignedSentMessageDownloadOperationCompleted(object arg) {
            if ((this.SignedSentMessageDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignedSentMessageDownloadCompleted(this, new SignedSentMessageDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/AuthenticateMessage", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus AuthenticateMessage(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] message, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> dmAuthResult) {
            object[] results = this.Invoke("AuthenticateMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        message});
            cookieContainer = ((string)(results[1]));
            dmAuthResult = ((System.Nullable<bool>)(results[2]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, byte[] message) {
            this.AuthenticateMessageAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, message, null);
        }
        
        /// <remarks/>
        public void AuthenticateMessageAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, byte[] message, object userState) {
            if ((this.AuthenticateMessageOperationCompleted == null)) {
                this.AuthenticateMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateMessageOperationCompleted);
            }
            this.InvokeAsync("AuthenticateMessage", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        message}, this.AuthenticateMessageOperationCompleted, userState);
        }
        
        private void OnAuthenticateMessageOperationCompleted(object arg) {
            if ((this.AuthenticateMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateMessageCompleted(this, new AuthenticateMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/DummyOperation", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DummyOperation(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute("dummyOperation")] string dummyOperation1) {
            object[] results = this.Invoke("DummyOperation", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dummyOperation1});
            cookieContainer = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DummyOperationAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dummyOperation1) {
            this.DummyOperationAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dummyOperation1, null);
        }
        
        /// <remarks/>
        public void DummyOperationAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, string dummyOperation1, object userState) {
            if ((this.DummyOperationOperationCompleted == null)) {
                this.DummyOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDummyOperationOperationCompleted);
            }
            this.InvokeAsync("DummyOperation", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dummyOperation1}, this.DummyOperationOperationCompleted, userState);
        }
        
        private void OnDummyOperationOperationCompleted(object arg) {
            if ((this.DummyOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DummyOperationCompleted(this, new DummyOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/ResignISDSDocument", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus ResignISDSDocument(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dmDoc, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmResultDoc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> dmValidTo) {
            object[] results = this.Invoke("ResignISDSDocument", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmDoc});
            cookieContainer = ((string)(results[1]));
            dmResultDoc = ((byte[])(results[2]));
            dmValidTo = ((System.Nullable<System.DateTime>)(results[3]));
            return ((tStatus)(results[0]));
        }
        
        /// <remarks/>
        public void ResignISDSDocumentAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, byte[] dmDoc) {
            this.ResignISDSDocumentAsync(UserName, Password, WsUrl, certificateHash, isdsAuthenticationType, ixslpc, cookieContainer, dmDoc, null);
        }
        
        /// <remarks/>
        public void ResignISDSDocumentAsync(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, string cookieContainer, byte[] dmDoc, object userState) {
            if ((this.ResignISDSDocumentOperationCompleted == null)) {
                this.ResignISDSDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResignISDSDocumentOperationCompleted);
            }
            this.InvokeAsync("ResignISDSDocument", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        isdsAuthenticationType,
                        ixslpc,
                        cookieContainer,
                        dmDoc}, this.ResignISDSDocumentOperationCompleted, userState);
        }
        
        private void OnResignISDSDocumentOperationCompleted(object arg) {
            if ((this.ResignISDSDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResignISDSDocumentCompleted(this, new ResignISDSDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/HledejSsl", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable HledejSsl(string UserName, string Password, string WsUrl, string hledanyVyraz, string idds, string typJednotky) {
            object[] results = this.Invoke("HledejSsl", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        hledanyVyraz,
                        idds,
                        typJednotky});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void HledejSslAsync(string UserName, string Password, string WsUrl, string hledanyVyraz, string idds, string typJednotky) {
            this.HledejSslAsync(UserName, Password, WsUrl, hledanyVyraz, idds, typJednotky, null);
        }
        
        /// <remarks/>
        public void HledejSslAsync(string UserName, string Password, string WsUrl, string hledanyVyraz, string idds, string typJednotky, object userState) {
            if ((this.HledejSslOperationCompleted == null)) {
                this.HledejSslOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejSslOperationCompleted);
            }
            this.InvokeAsync("HledejSsl", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        hledanyVyraz,
                        idds,
                        typJednotky}, this.HledejSslOperationCompleted, userState);
        }
        
        private void OnHledejSslOperationCompleted(object arg) {
            if ((this.HledejSslCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HledejSslCompleted(this, new HledejSslCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/Hledej", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Hledej(string UserName, string Password, string WsUrl, string xmlFilter) {
            object[] results = this.Invoke("Hledej", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        xmlFilter});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HledejAsync(string UserName, string Password, string WsUrl, string xmlFilter) {
            this.HledejAsync(UserName, Password, WsUrl, xmlFilter, null);
        }
        
        /// <remarks/>
        public void HledejAsync(string UserName, string Password, string WsUrl, string xmlFilter, object userState) {
            if ((this.HledejOperationCompleted == null)) {
                this.HledejOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHledejOperationCompleted);
            }
            this.InvokeAsync("Hledej", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        xmlFilter}, this.HledejOperationCompleted, userState);
        }
        
        private void OnHledejOperationCompleted(object arg) {
            if ((this.HledejCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HledejCompleted(this, new HledejCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/CreateTimeStampForHash", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CreateTimeStampForHash(string UserName, string Password, string WsUrl, string certificateHash, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] hashIn, HashAlgEnum hashAlg, out int serverResult, out int failureInfo) {
            object[] results = this.Invoke("CreateTimeStampForHash", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        hashIn,
                        hashAlg});
            serverResult = ((int)(results[1]));
            failureInfo = ((int)(results[2]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CreateTimeStampForHashAsync(string UserName, string Password, string WsUrl, string certificateHash, byte[] hashIn, HashAlgEnum hashAlg) {
            this.CreateTimeStampForHashAsync(UserName, Password, WsUrl, certificateHash, hashIn, hashAlg, null);
        }
        
        /// <remarks/>
        public void CreateTimeStampForHashAsync(string UserName, string Password, string WsUrl, string certificateHash, byte[] hashIn, HashAlgEnum hashAlg, object userState) {
            if ((this.CreateTimeStampForHashOperationCompleted == null)) {
                this.CreateTimeStampForHashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTimeStampForHashOperationCompleted);
            }
            this.InvokeAsync("CreateTimeStampForHash", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        hashIn,
                        hashAlg}, this.CreateTimeStampForHashOperationCompleted, userState);
        }
        
        private void OnCreateTimeStampForHashOperationCompleted(object arg) {
            if ((this.CreateTimeStampForHashCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTimeStampForHashCompleted(this, new CreateTimeStampForHashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/CreateTimeStampForHash2", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CreateTimeStampForHash2(string UserName, string Password, string WsUrl, string certificateHash, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] hashIn, HashAlgEnum hashAlg, int httpVersion, out int serverResult, out int failureInfo) {
            object[] results = this.Invoke("CreateTimeStampForHash2", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        hashIn,
                        hashAlg,
                        httpVersion});
            serverResult = ((int)(results[1]));
            failureInfo = ((int)(results[2]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CreateTimeStampForHash2Async(string UserName, string Password, string WsUrl, string certificateHash, byte[] hashIn, HashAlgEnum hashAlg, int httpVersion) {
            this.CreateTimeStampForHash2Async(UserName, Password, WsUrl, certificateHash, hashIn, hashAlg, httpVersion, null);
        }
        
        /// <remarks/>
        public void CreateTimeStampForHash2Async(string UserName, string Password, string WsUrl, string certificateHash, byte[] hashIn, HashAlgEnum hashAlg, int httpVersion, object userState) {
            if ((this.CreateTimeStampForHash2OperationCompleted == null)) {
                this.CreateTimeStampForHash2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTimeStampForHash2OperationCompleted);
            }
            this.InvokeAsync("CreateTimeStampForHash2", new object[] {
                        UserName,
                        Password,
                        WsUrl,
                        certificateHash,
                        hashIn,
                        hashAlg,
                        httpVersion}, this.CreateTimeStampForHash2OperationCompleted, userState);
        }
        
        private void OnCreateTimeStampForHash2OperationCompleted(object arg) {
            if ((this.CreateTimeStampForHash2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTimeStampForHash2Completed(this, new CreateTimeStampForHash2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/AutorizovanaKonverze", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AutorizovanaKonverze(string wsUrl, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] request, string ixslpc) {
            object[] results = this.Invoke("AutorizovanaKonverze", new object[] {
                        wsUrl,
                        request,
                        ixslpc});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void AutorizovanaKonverzeAsync(string wsUrl, byte[] request, string ixslpc) {
            this.AutorizovanaKonverzeAsync(wsUrl, request, ixslpc, null);
        }
        
        /// <remarks/>
        public void AutorizovanaKonverzeAsync(string wsUrl, byte[] request, string ixslpc, object userState) {
            if ((this.AutorizovanaKonverzeOperationCompleted == null)) {
                this.AutorizovanaKonverzeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutorizovanaKonverzeOperationCompleted);
            }
            this.InvokeAsync("AutorizovanaKonverze", new object[] {
                        wsUrl,
                        request,
                        ixslpc}, this.AutorizovanaKonverzeOperationCompleted, userState);
        }
        
        private void OnAutorizovanaKonverzeOperationCompleted(object arg) {
            if ((this.AutorizovanaKonverzeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutorizovanaKonverzeCompleted(this, new AutorizovanaKonverzeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
}
