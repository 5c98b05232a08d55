using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace SelroLix.ZensaNiaService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://webservice.zensania.zensaniaws.tallezo/", ConfigurationName="ZensaNiaService.ZensaNia")]
    // ReSharper disable once InconsistentNaming
    public interface ZensaNia
    {
        
        [OperationContractAttribute(Action="http://webservice.zensania.zensaniaws.tallezo/ZensaNia/splitVerifyRequest", ReplyAction="http://webservice.zensania.zensaniaws.tallezo/ZensaNia/splitVerifyResponse")]
        [FaultContractAttribute(typeof(faultBean), Action="http://webservice.zensania.zensaniaws.tallezo/ZensaNia/splitVerify/Fault/VerifySigSvcWeb" +
            "ServiceException", Name="VerifySigSvcWebServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        splitVerifyResponse splitVerify(splitVerifyRequest request);
        
        [OperationContractAttribute(Action="http://webservice.zensania.zensaniaws.tallezo/ZensaNia/verifyCertificateRequest", ReplyAction="http://webservice.zensania.zensaniaws.tallezo/ZensaNia/verifyCertificateResponse")]
        [FaultContractAttribute(typeof(faultBean), Action="http://webservice.zensania.zensaniaws.tallezo/ZensaNia/verifyCertificate/Fault/VerifySigS" +
            "vcWebServiceException", Name="VerifySigSvcWebServiceException")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        verifyCertificateResponse verifyCertificate(verifyCertificateRequest request);
    }
}
