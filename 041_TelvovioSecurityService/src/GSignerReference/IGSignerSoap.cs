#pragma warning disable 1591

namespace GSignerReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSignerReference.GSignerSoap")]
    public interface IGSignerSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSPing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string WSPing();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSPing", ReplyAction="*")]
        System.Threading.Tasks.Task<string> WSPingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCertificateResponse GetCertificate(GetCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificate", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCertificateResponse> GetCertificateAsync(GetCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificateInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Telvovio.Security.Service.GCertificateInfoDTO GetCertificateInfo(string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificateInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<Telvovio.Security.Service.GCertificateInfoDTO> GetCertificateInfoAsync(string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WSTemplatesResponse WSTemplates(WSTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<WSTemplatesResponse> WSTemplatesAsync(WSTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Telvovio.Security.Service.GCertificateInfoDTO[] GetCertificates(Telvovio.Security.Service.GGetAvailableCertificatesRequestDTO req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCertificates", ReplyAction="*")]
        System.Threading.Tasks.Task<Telvovio.Security.Service.GCertificateInfoDTO[]> GetCertificatesAsync(Telvovio.Security.Service.GGetAvailableCertificatesRequestDTO req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSTemplatesFull", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WSTemplatesFullResponse WSTemplatesFull(WSTemplatesFullRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSTemplatesFull", ReplyAction="*")]
        System.Threading.Tasks.Task<WSTemplatesFullResponse> WSTemplatesFullAsync(WSTemplatesFullRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMultipleSignResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Telvovio.Security.Service.GMultipleDistributedSignResultDTO GetMultipleSignResult(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMultipleSignResult", ReplyAction="*")]
        System.Threading.Tasks.Task<Telvovio.Security.Service.GMultipleDistributedSignResultDTO> GetMultipleSignResultAsync(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StartMultipleSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Telvovio.Security.Service.GMultipleDistributedSignResultDTO StartMultipleSign(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StartMultipleSign", ReplyAction="*")]
        System.Threading.Tasks.Task<Telvovio.Security.Service.GMultipleDistributedSignResultDTO> StartMultipleSignAsync(Telvovio.Security.Service.GMultipleDistributedSignRequestDTO req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SignFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Telvovio.Security.Service.IGSignCreateConfig SignFile(Telvovio.Security.Service.IGSignCreateConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SignFile", ReplyAction="*")]
        System.Threading.Tasks.Task<Telvovio.Security.Service.IGSignCreateConfig> SignFileAsync(Telvovio.Security.Service.IGSignCreateConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSMakeSignature", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WSMakeSignatureResponse WSMakeSignature(WSMakeSignatureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSMakeSignature", ReplyAction="*")]
        System.Threading.Tasks.Task<WSMakeSignatureResponse> WSMakeSignatureAsync(WSMakeSignatureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSMakeSignatureSetText", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WSMakeSignatureSetTextResponse WSMakeSignatureSetText(WSMakeSignatureSetTextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WSMakeSignatureSetText", ReplyAction="*")]
        System.Threading.Tasks.Task<WSMakeSignatureSetTextResponse> WSMakeSignatureSetTextAsync(WSMakeSignatureSetTextRequest request);
    }
}

#pragma warning restore 1591
