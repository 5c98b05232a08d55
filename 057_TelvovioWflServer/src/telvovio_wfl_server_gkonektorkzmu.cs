using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using BindingElement = System.ServiceModel.Channels.BindingElement;
using Binding = System.ServiceModel.Channels.Binding;

using SecurityMode = System.ServiceModel.SecurityMode;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Principal;

using System.CodeDom.Compiler;


namespace Telvovio.Wfl.Server
{
    internal class GKonektorKZMU : GAppLogicExternal<KZMUAppLogicExternalConfiguration>, IGKonektorKZMU
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            return new GAibPingResponse(Array.Empty<GAibPingResponse.StatusItem>());
        }

        protected override KZMUAppLogicExternalConfiguration CreateConfig(IGSystemConfiguration cfg)
        {
            LOG.Info("CreateClientOld - CreateConfig - START");

            var urlKZMU = cfg.GetSystemParameter("gin_rak_urlapi2", "https://cert.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le");
            LOG.Info("CreateClientOld - CreateConfig - gin_rak_urlapi2: " + urlKZMU);
            var hashClientCertificate = cfg.GetSystemParameter("gin_rak_crtapi2", "***");
            LOG.Info("CreateClientOld - CreateConfig - gin_rak_crtapi2: " + hashClientCertificate);
            if (hashClientCertificate.IsNullOrEmpty() || hashClientCertificate == "***")
            {
                throw new GException(25300132, 25350086);
            }

            LOG.Info("CreateClientOld - CreateConfig - END");

            return new KZMUAppLogicExternalConfiguration
            {
                URLKZMU = urlKZMU,
                HashClientCertificate = hashClientCertificate
            };
        }

        private AutomatedConversionLEService CreateClient()
        {
            var cert = this.Vault.GetCertificateSecret(this.Config.HashClientCertificate);

            var client = new AutomatedConversionLEService()
            {
                Url = this.Config.URLKZMU,
                ClientCertificates = { cert.Certificate }
            };

            return client;
        }

        public GAutomatedConversionLEResponse AutomatedConversionLE(GAutomatedConversionLERequest request)
        {
            try
            {
                return new GAutomatedConversionLEResponse
                {
                    l_oAutomatedConversionLEResponse = this.CreateClientOld().AutomatedConversionLE(request.l_oAutomatedConversionLERequest)
                };
                
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Při volání metody Vygenerování draftu doložky na rozhraní Automatická KZMÚ CzechPOINT@office došlo k chybě.");
                throw ex;
            }
        }

        public GAutomatedConversionTSAResponse AutomatedConversionTSA(GAutomatedConversionTSARequest request)
        {
            try
            {
                return new GAutomatedConversionTSAResponse
                {
                    l_oAutomatedConversionTSAResponse = this.CreateClientOld().AutomatedConversionTSA(request.l_oAutomatedConversionTSARequest)
                };
                
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Při volání metody Vydání časového razítka na rozhraní Automatická KZMÚ CzechPOINT@office došlo k chybě.");
                throw ex;
            }
        }
        public GConfirmAutomatedConversionLEResponse ConfirmAutomatedConversionLE(GConfirmAutomatedConversionLERequest request)
        {
            try
            {
                
                return new GConfirmAutomatedConversionLEResponse
                {
                    l_oConfirmAutomatedConversionLEResponse = this.CreateClientOld().ConfirmAutomatedConversionLE(request.l_oConfirmAutomatedConversionLERequest)
                };
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Při volání metody Aktivace doložky na rozhraní Automatická KZMÚ CzechPOINT@office došlo k chybě.");
                throw ex;
            }
        }
        public GCheckConversionValidityResponse CheckConversionValidity(GCheckConversionValidityRequest request)
        {
            try
            {
                return new GCheckConversionValidityResponse
                {
                    l_oCheckConversionValidityResponse = this.CreateClientOld().CheckConversionValidity(request.l_oCheckConversionValidityRequest)
                };
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Při volání metody Ověření konverze na základě ověření doložky na rozhraní Automatická KZMÚ CzechPOINT@office došlo k chybě.");
                throw ex;
            }
        }

        private AutomatedConversionLEClient CreateClientOld()
        {
            LOG.Info("CreateClientOld - START");

            BasicHttpsBinding binding = GetBasicHttpsBinding();

            LOG.Info("CreateClientOld - Nastavení URL: " + this.Config.URLKZMU);
            var url2 = new EndpointAddress(new Uri(this.Config.URLKZMU));

            LOG.Info("CreateClientOld - Vytvoření klienta");
            var client = new AutomatedConversionLEClient(binding, url2);

            LOG.Info("CreateClientOld - Vytvoření NetworkCredential na klientovi");
            client.ClientCredentials.Windows.ClientCredential = new NetworkCredential();

            LOG.Info("CreateClientOld - Hlednání autentizačního certifikátu: HASH=" + this.Config.HashClientCertificate);
            X509Certificate2 cert = GWinCertStorage.FindX509Certificate2(this.Config.HashClientCertificate);

            try
            {
                LOG.Info("CreateClientOld - Nastavení autentizačního certifikátu");
                client.ClientCredentials.ClientCertificate.Certificate = cert;
            }
            catch(Exception)
            {
                LOG.Info("CreateClientOld - Při nastavení ClientCertificate došlo k chybě.");
            }

            if(client.ClientCredentials.ClientCertificate.Certificate == null)
            {
                throw new GNonFatalException(25300287, 25350084);
            }

            LOG.Info("CreateClientOld - END");

            return client;
        }

        private BasicHttpsBinding GetBasicHttpsBinding()
        {
            LOG.Info("GetBasicHttpsBinding - START");

            var binding = new BasicHttpsBinding();
            binding.MaxReceivedMessageSize = 2147483647;
            binding.MaxBufferSize = 2147483647;
            binding.SendTimeout = new TimeSpan(0, 15, 0);

            binding.MessageEncoding = WSMessageEncoding.Mtom;
            binding.TextEncoding = System.Text.Encoding.UTF8;
            binding.Security.Mode = BasicHttpsSecurityMode.Transport;

            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            LOG.Info("GetBasicHttpsBinding - END");

            return binding;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "AutomatedConversionLESoap11", Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public class AutomatedConversionLEService : GSoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback AutomatedConversionTSAOperationCompleted;

        private System.Threading.SendOrPostCallback AutomatedConversionLEOperationCompleted;

        private System.Threading.SendOrPostCallback CheckConversionValidityOperationCompleted;

        private System.Threading.SendOrPostCallback ConfirmAutomatedConversionLEOperationCompleted;

        /// <remarks/>
        public AutomatedConversionLEService()
        {
            this.Url = "https://cert.test.czechpoint.cz:443/konverze/ws/1.0/automat/kzmu/le";
        }

        /// <remarks/>
        public event AutomatedConversionTSACompletedEventHandler AutomatedConversionTSACompleted;

        /// <remarks/>
        public event AutomatedConversionLECompletedEventHandler AutomatedConversionLECompleted;

        /// <remarks/>
        public event CheckConversionValidityCompletedEventHandler CheckConversionValidityCompleted;

        /// <remarks/>
        public event ConfirmAutomatedConversionLECompletedEventHandler ConfirmAutomatedConversionLECompleted;


      

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AutomatedConversionTSAResponse", Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
        public Telvovio.Wfl.Interface.AutomatedConversionTSAResponse AutomatedConversionTSA([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")] Telvovio.Wfl.Interface.AutomatedConversionTSARequest AutomatedConversionTSARequest)
        {
            object[] results = this.Invoke("AutomatedConversionTSA", new object[] {
            AutomatedConversionTSARequest});
            return ((Telvovio.Wfl.Interface.AutomatedConversionTSAResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAutomatedConversionTSA(Telvovio.Wfl.Interface.AutomatedConversionTSARequest AutomatedConversionTSARequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AutomatedConversionTSA", new object[] {
            AutomatedConversionTSARequest}, callback, asyncState);
        }

        /// <remarks/>
        public Telvovio.Wfl.Interface.AutomatedConversionTSAResponse EndAutomatedConversionTSA(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Wfl.Interface.AutomatedConversionTSAResponse)(results[0]));
        }

        /// <remarks/>
        public void AutomatedConversionTSAAsync(Telvovio.Wfl.Interface.AutomatedConversionTSARequest AutomatedConversionTSARequest)
        {
            this.AutomatedConversionTSAAsync(AutomatedConversionTSARequest, null);
        }

        /// <remarks/>
        public void AutomatedConversionTSAAsync(Telvovio.Wfl.Interface.AutomatedConversionTSARequest AutomatedConversionTSARequest, object userState)
        {
            if ((this.AutomatedConversionTSAOperationCompleted == null))
            {
                this.AutomatedConversionTSAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomatedConversionTSAOperationCompleted);
            }
            this.InvokeAsync("AutomatedConversionTSA", new object[] {
                    AutomatedConversionTSARequest}, this.AutomatedConversionTSAOperationCompleted, userState);
        }

        private void OnAutomatedConversionTSAOperationCompleted(object arg)
        {
            if ((this.AutomatedConversionTSACompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomatedConversionTSACompleted(this, new Telvovio.Wfl.Interface.AutomatedConversionTSACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AutomatedConversionLEResponse", Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
        public Telvovio.Wfl.Interface.AutomatedConversionLEResponse AutomatedConversionLE([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")] Telvovio.Wfl.Interface.AutomatedConversionLERequest AutomatedConversionLERequest)
        {
            object[] results = this.Invoke("AutomatedConversionLE", new object[] {
            AutomatedConversionLERequest});
            return ((Telvovio.Wfl.Interface.AutomatedConversionLEResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAutomatedConversionLE(Telvovio.Wfl.Interface.AutomatedConversionLERequest AutomatedConversionLERequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AutomatedConversionLE", new object[] {
            AutomatedConversionLERequest}, callback, asyncState);
        }

        /// <remarks/>
        public Telvovio.Wfl.Interface.AutomatedConversionLEResponse EndAutomatedConversionLE(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Wfl.Interface.AutomatedConversionLEResponse)(results[0]));
        }

        /// <remarks/>
        public void AutomatedConversionLEAsync(Telvovio.Wfl.Interface.AutomatedConversionLERequest AutomatedConversionLERequest)
        {
            this.AutomatedConversionLEAsync(AutomatedConversionLERequest, null);
        }

        /// <remarks/>
        public void AutomatedConversionLEAsync(Telvovio.Wfl.Interface.AutomatedConversionLERequest AutomatedConversionLERequest, object userState)
        {
            if ((this.AutomatedConversionLEOperationCompleted == null))
            {
                this.AutomatedConversionLEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomatedConversionLEOperationCompleted);
            }
            this.InvokeAsync("AutomatedConversionLE", new object[] {
                        AutomatedConversionLERequest}, this.AutomatedConversionLEOperationCompleted, userState);
        }

        private void OnAutomatedConversionLEOperationCompleted(object arg)
        {
            if ((this.AutomatedConversionLECompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomatedConversionLECompleted(this, new Telvovio.Wfl.Interface.AutomatedConversionLECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckConversionValidityResponse", Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
        public Telvovio.Wfl.Interface.CheckConversionValidityResponse CheckConversionValidity([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")] Telvovio.Wfl.Interface.CheckConversionValidityRequest CheckConversionValidityRequest)
        {
            object[] results = this.Invoke("CheckConversionValidity", new object[] {
            CheckConversionValidityRequest});
            return ((Telvovio.Wfl.Interface.CheckConversionValidityResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCheckConversionValidity(Telvovio.Wfl.Interface.CheckConversionValidityRequest CheckConversionValidityRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("CheckConversionValidity", new object[] {
            CheckConversionValidityRequest}, callback, asyncState);
        }

        /// <remarks/>
        public Telvovio.Wfl.Interface.CheckConversionValidityResponse EndCheckConversionValidity(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Wfl.Interface.CheckConversionValidityResponse)(results[0]));
        }

        /// <remarks/>
        public void CheckConversionValidityAsync(Telvovio.Wfl.Interface.CheckConversionValidityRequest CheckConversionValidityRequest)
        {
            this.CheckConversionValidityAsync(CheckConversionValidityRequest, null);
        }

        /// <remarks/>
        public void CheckConversionValidityAsync(Telvovio.Wfl.Interface.CheckConversionValidityRequest CheckConversionValidityRequest, object userState)
        {
            if ((this.CheckConversionValidityOperationCompleted == null))
            {
                this.CheckConversionValidityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckConversionValidityOperationCompleted);
            }
            this.InvokeAsync("CheckConversionValidity", new object[] {
                        CheckConversionValidityRequest}, this.CheckConversionValidityOperationCompleted, userState);
        }

        private void OnCheckConversionValidityOperationCompleted(object arg)
        {
            if ((this.CheckConversionValidityCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckConversionValidityCompleted(this, new Telvovio.Wfl.Interface.CheckConversionValidityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmAutomatedConversionLEResponse", Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
        public Telvovio.Wfl.Interface.ConfirmAutomatedConversionLEResponse ConfirmAutomatedConversionLE([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")] Telvovio.Wfl.Interface.ConfirmAutomatedConversionLERequest ConfirmAutomatedConversionLERequest)
        {
            object[] results = this.Invoke("ConfirmAutomatedConversionLE", new object[] {
            ConfirmAutomatedConversionLERequest});
            return ((Telvovio.Wfl.Interface.ConfirmAutomatedConversionLEResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginConfirmAutomatedConversionLE(Telvovio.Wfl.Interface.ConfirmAutomatedConversionLERequest ConfirmAutomatedConversionLERequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("ConfirmAutomatedConversionLE", new object[] {
            ConfirmAutomatedConversionLERequest}, callback, asyncState);
        }

        /// <remarks/>
        public Telvovio.Wfl.Interface.ConfirmAutomatedConversionLEResponse EndConfirmAutomatedConversionLE(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((Telvovio.Wfl.Interface.ConfirmAutomatedConversionLEResponse)(results[0]));
        }

        /// <remarks/>
        public void ConfirmAutomatedConversionLEAsync(Telvovio.Wfl.Interface.ConfirmAutomatedConversionLERequest ConfirmAutomatedConversionLERequest)
        {
            this.ConfirmAutomatedConversionLEAsync(ConfirmAutomatedConversionLERequest, null);
        }

        /// <remarks/>
        public void ConfirmAutomatedConversionLEAsync(Telvovio.Wfl.Interface.ConfirmAutomatedConversionLERequest ConfirmAutomatedConversionLERequest, object userState)
        {
            if ((this.ConfirmAutomatedConversionLEOperationCompleted == null))
            {
                this.ConfirmAutomatedConversionLEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmAutomatedConversionLEOperationCompleted);
            }
            this.InvokeAsync("ConfirmAutomatedConversionLE", new object[] {
                        ConfirmAutomatedConversionLERequest}, this.ConfirmAutomatedConversionLEOperationCompleted, userState);
        }

        private void OnConfirmAutomatedConversionLEOperationCompleted(object arg)
        {
            if ((this.ConfirmAutomatedConversionLECompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmAutomatedConversionLECompleted(this, new Telvovio.Wfl.Interface.ConfirmAutomatedConversionLECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }
}
