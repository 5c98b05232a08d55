namespace GSignerReference {
   
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSTemplatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GSignerReference.WSTemplatesResponseWSTemplatesResult WSTemplatesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errTxt;
        
        public WSTemplatesResponse() {
        }
        
        public WSTemplatesResponse(GSignerReference.WSTemplatesResponseWSTemplatesResult WSTemplatesResult, string errTxt) {
            this.WSTemplatesResult = WSTemplatesResult;
            this.errTxt = errTxt;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSTemplatesFullResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSTemplatesFullResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GSignerReference.WSTemplatesFullResponseWSTemplatesFullResult WSTemplatesFullResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errTxt;
        
        public WSTemplatesFullResponse() {
        }
        
        public WSTemplatesFullResponse(GSignerReference.WSTemplatesFullResponseWSTemplatesFullResult WSTemplatesFullResult, string errTxt) {
            this.WSTemplatesFullResult = WSTemplatesFullResult;
            this.errTxt = errTxt;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSMakeSignature", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSMakeSignatureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MakeSgnTemplate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Reason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] InputData;
        
        public WSMakeSignatureRequest() {
        }
        
        public WSMakeSignatureRequest(string MakeSgnTemplate, string Reason, byte[] InputData) {
            this.MakeSgnTemplate = MakeSgnTemplate;
            this.Reason = Reason;
            this.InputData = InputData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSMakeSignatureResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSMakeSignatureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool WSMakeSignatureResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] OutputData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sMsg;
        
        public WSMakeSignatureResponse() {
        }
        
        public WSMakeSignatureResponse(bool WSMakeSignatureResult, byte[] OutputData, string sMsg) {
            this.WSMakeSignatureResult = WSMakeSignatureResult;
            this.OutputData = OutputData;
            this.sMsg = sMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSMakeSignatureSetText", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSMakeSignatureSetTextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MakeSgnTemplate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SetText;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Reason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] InputData;
        
        public WSMakeSignatureSetTextRequest() {
        }
        
        public WSMakeSignatureSetTextRequest(string MakeSgnTemplate, string SetText, string Reason, byte[] InputData) {
            this.MakeSgnTemplate = MakeSgnTemplate;
            this.SetText = SetText;
            this.Reason = Reason;
            this.InputData = InputData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WSMakeSignatureSetTextResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class WSMakeSignatureSetTextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool WSMakeSignatureSetTextResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] OutputData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sMsg;
        
        public WSMakeSignatureSetTextResponse() {
        }
        
        public WSMakeSignatureSetTextResponse(bool WSMakeSignatureSetTextResult, byte[] OutputData, string sMsg) {
            this.WSMakeSignatureSetTextResult = WSMakeSignatureSetTextResult;
            this.OutputData = OutputData;
            this.sMsg = sMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public partial class GSignerSoapClient : System.ServiceModel.ClientBase<GSignerReference.IGSignerSoap>, GSignerReference.IGSignerSoap {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public GSignerSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(GSignerSoapClient.GetBindingForEndpoint(endpointConfiguration), GSignerSoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public GSignerSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GSignerSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public GSignerSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GSignerSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public GSignerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string WSPing() {
            return base.Channel.WSPing();
        }
        
        public System.Threading.Tasks.Task<string> WSPingAsync() {
            return base.Channel.WSPingAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GSignerReference.GetCertificateResponse GSignerReference.IGSignerSoap.GetCertificate(GSignerReference.GetCertificateRequest request) {
            return base.Channel.GetCertificate(request);
        }
        
        public byte[] GetCertificate(string thumbprint) {
            GSignerReference.GetCertificateRequest inValue = new GSignerReference.GetCertificateRequest();
            inValue.thumbprint = thumbprint;
            GSignerReference.GetCertificateResponse retVal = ((GSignerReference.IGSignerSoap)(this)).GetCertificate(inValue);
            return retVal.GetCertificateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GSignerReference.GetCertificateResponse> GSignerReference.IGSignerSoap.GetCertificateAsync(GSignerReference.GetCertificateRequest request) {
            return base.Channel.GetCertificateAsync(request);
        }
        
        public System.Threading.Tasks.Task<GSignerReference.GetCertificateResponse> GetCertificateAsync(string thumbprint) {
            GSignerReference.GetCertificateRequest inValue = new GSignerReference.GetCertificateRequest();
            inValue.thumbprint = thumbprint;
            return ((GSignerReference.IGSignerSoap)(this)).GetCertificateAsync(inValue);
        }
        
        public Telvovio.Security.Service.GCertificateInfoDTO GetCertificateInfo(string thumbprint) {
            return base.Channel.GetCertificateInfo(thumbprint);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Security.Service.GCertificateInfoDTO> GetCertificateInfoAsync(string thumbprint) {
            return base.Channel.GetCertificateInfoAsync(thumbprint);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GSignerReference.WSTemplatesResponse GSignerReference.IGSignerSoap.WSTemplates(GSignerReference.WSTemplatesRequest request) {
            return base.Channel.WSTemplates(request);
        }
        
        public GSignerReference.WSTemplatesResponseWSTemplatesResult WSTemplates(out string errTxt) {
            GSignerReference.WSTemplatesRequest inValue = new GSignerReference.WSTemplatesRequest();
            GSignerReference.WSTemplatesResponse retVal = ((GSignerReference.IGSignerSoap)(this)).WSTemplates(inValue);
            errTxt = retVal.errTxt;
            return retVal.WSTemplatesResult;
        }
        
        public System.Threading.Tasks.Task<GSignerReference.WSTemplatesResponse> WSTemplatesAsync(GSignerReference.WSTemplatesRequest request) {
            return base.Channel.WSTemplatesAsync(request);
        }
        
        public Telvovio.Security.Service.GCertificateInfoDTO[] GetCertificates(Telvovio.Security.Service.GGetAvailableCertificatesRequestDTO req) {
            return base.Channel.GetCertificates(req);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Security.Service.GCertificateInfoDTO[]> GetCertificatesAsync(Telvovio.Security.Service.GGetAvailableCertificatesRequestDTO req) {
            return base.Channel.GetCertificatesAsync(req);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GSignerReference.WSTemplatesFullResponse GSignerReference.IGSignerSoap.WSTemplatesFull(GSignerReference.WSTemplatesFullRequest request) {
            return base.Channel.WSTemplatesFull(request);
        }
        
        public GSignerReference.WSTemplatesFullResponseWSTemplatesFullResult WSTemplatesFull(out string errTxt) {
            GSignerReference.WSTemplatesFullRequest inValue = new GSignerReference.WSTemplatesFullRequest();
            GSignerReference.WSTemplatesFullResponse retVal = ((GSignerReference.IGSignerSoap)(this)).WSTemplatesFull(inValue);
            errTxt = retVal.errTxt;
            return retVal.WSTemplatesFullResult;
        }
        
        public System.Threading.Tasks.Task<GSignerReference.WSTemplatesFullResponse> WSTemplatesFullAsync(GSignerReference.WSTemplatesFullRequest request) {
            return base.Channel.WSTemplatesFullAsync(request);
        }
        
        public Telvovio.Security.Service.GMultipleDistributedSignResultDTO GetMultipleSignResult(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req) {
            return base.Channel.GetMultipleSignResult(req);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Security.Service.GMultipleDistributedSignResultDTO> GetMultipleSignResultAsync(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req) {
            return base.Channel.GetMultipleSignResultAsync(req);
        }
        
        public Telvovio.Security.Service.GMultipleDistributedSignResultDTO StartMultipleSign(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req) {
            return base.Channel.StartMultipleSign(req);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Security.Service.GMultipleDistributedSignResultDTO> StartMultipleSignAsync(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req) {
            return base.Channel.StartMultipleSignAsync(req);
        }
        
        public Telvovio.Security.Service.IGSignCreateConfig SignFile(Telvovio.Security.Service.IGSignCreateConfig config) {
            return base.Channel.SignFile(config);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Security.Service.IGSignCreateConfig> SignFileAsync(Telvovio.Security.Service.IGSignCreateConfig config) {
            return base.Channel.SignFileAsync(config);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GSignerReference.WSMakeSignatureResponse GSignerReference.IGSignerSoap.WSMakeSignature(GSignerReference.WSMakeSignatureRequest request) {
            return base.Channel.WSMakeSignature(request);
        }
        
        public bool WSMakeSignature(string MakeSgnTemplate, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg) {
            GSignerReference.WSMakeSignatureRequest inValue = new GSignerReference.WSMakeSignatureRequest();
            inValue.MakeSgnTemplate = MakeSgnTemplate;
            inValue.Reason = Reason;
            inValue.InputData = InputData;
            GSignerReference.WSMakeSignatureResponse retVal = ((GSignerReference.IGSignerSoap)(this)).WSMakeSignature(inValue);
            OutputData = retVal.OutputData;
            sMsg = retVal.sMsg;
            return retVal.WSMakeSignatureResult;
        }
        
        public System.Threading.Tasks.Task<GSignerReference.WSMakeSignatureResponse> WSMakeSignatureAsync(GSignerReference.WSMakeSignatureRequest request) {
            return base.Channel.WSMakeSignatureAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GSignerReference.WSMakeSignatureSetTextResponse GSignerReference.IGSignerSoap.WSMakeSignatureSetText(GSignerReference.WSMakeSignatureSetTextRequest request) {
            return base.Channel.WSMakeSignatureSetText(request);
        }
        
        public bool WSMakeSignatureSetText(string MakeSgnTemplate, string SetText, string Reason, byte[] InputData, out byte[] OutputData, out string sMsg) {
            GSignerReference.WSMakeSignatureSetTextRequest inValue = new GSignerReference.WSMakeSignatureSetTextRequest();
            inValue.MakeSgnTemplate = MakeSgnTemplate;
            inValue.SetText = SetText;
            inValue.Reason = Reason;
            inValue.InputData = InputData;
            GSignerReference.WSMakeSignatureSetTextResponse retVal = ((GSignerReference.IGSignerSoap)(this)).WSMakeSignatureSetText(inValue);
            OutputData = retVal.OutputData;
            sMsg = retVal.sMsg;
            return retVal.WSMakeSignatureSetTextResult;
        }
        
        public System.Threading.Tasks.Task<GSignerReference.WSMakeSignatureSetTextResponse> WSMakeSignatureSetTextAsync(GSignerReference.WSMakeSignatureSetTextRequest request) {
            return base.Channel.WSMakeSignatureSetTextAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.GSignerSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.GSignerSoap12)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.GSignerSoap)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/Development/NET/Telvovio.Security.WebService/Telvovio.Security.WebService.GSi" +
                        "gner.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.GSignerSoap12)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/Development/NET/Telvovio.Security.WebService/Telvovio.Security.WebService.GSi" +
                        "gner.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            GSignerSoap,
            
            GSignerSoap12,
        }
    }
}
