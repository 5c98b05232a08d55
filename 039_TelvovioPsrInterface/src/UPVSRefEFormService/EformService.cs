namespace Telvovio.Psr.Interface.UPVSRefEFormService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.gov.sk/ServiceBus/service/1.0", ConfigurationName="UPVSRefEFormService.IServiceBus")]
    public interface IServiceBus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallService", ReplyAction="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallServiceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFormTemplateMetaDataReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormTemplateID))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EFormVersion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFormTemplateMetaDataRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormTemplateMetaData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormTemplateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRelatedDocumentListReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRelatedDocumentListRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedDocumentMetaData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedDocumentMetaData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRelatedDocumentReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRelatedDocumentRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedDocument))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FindFormTemplatesReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FindFormTemplatesRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormTemplateID[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEDocFromXMLReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEDocFromXMLRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EDocument))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEDocReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEDocRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEmptyEFormReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEmptyEFormRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFormTemplateStatusReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFormTemplateStatusRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SubscribeForChangesReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SubscriberSearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchFormTemplateStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchFormTemplateType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SubscribeForChangesRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UnsubscribeForChangesReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UnsubscribeForChangesRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeSubscriberSearchCriteriaReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeSubscriberSearchCriteriaRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeSubscriberEndpointUrlReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeSubscriberEndpointUrlRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetSubscriberEndpointUrlReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetSubscriberEndpointUrlRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetSubscriberSearchCriteriaReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetSubscriberSearchCriteriaRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRelatedDocumentByTypeReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetRelatedDocumentByTypeRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentFromXMLReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentFromXMLRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentByTypeReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentByTypeRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentFromXMLByTypeReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransformRelatedDocumentFromXMLByTypeRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFormTemplateReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFormTemplateRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedDocument[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SetFormTemplateStatusReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormTemplateStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SetFormTemplateStatusRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFilledEFormReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetFilledEFormRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormPackageReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EFormPackageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormPackageRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EFormPackage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormTemplateManifestXMLReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormTemplateManifestXMLRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormTemplateAttachmentsXMLReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormTemplateAttachmentsXMLRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormTemplateMetaXMLReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormTemplateMetaXMLRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormPackageArtefactReq))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetEFormPackageArtefactRes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EFormPackageArtefact))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(int[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Guid[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(uint[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(byte[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Uri[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Xml.Linq.XElement[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceClassEnum))]
        object CallService(ServiceClassEnum serviceClass, object serviceParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallService", ReplyAction="http://schemas.gov.sk/ServiceBus/service/1.0/IServiceBus/CallServiceResponse")]
        System.Threading.Tasks.Task<object> CallServiceAsync(ServiceClassEnum serviceClass, object serviceParameter);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFormTemplateStatus", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    public enum SearchFormTemplateStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PUBLISHED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVALIDATED = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFormTemplateType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    public enum SearchFormTemplateType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eForm = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        teForm = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSP = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOTIFY = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceClassEnum", Namespace="http://schemas.gov.sk/ServiceBus/service/1.0")]
    public enum ServiceClassEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_GETFORMTEMPLATEMETADATA_SOAP_V_1_0 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_GETRELATEDDOCUMENTLIST_SOAP_V_1_0 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_GETRELATEDDOCUMENT_SOAP_V_1_0 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_FINDFORMTEMPLATES_SOAP_V_1_0 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_GETEDOCFROMXML_SOAP_V_1_0 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_GETEDOC_SOAP_V_1_0 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NESS_EFORM_GETEMPTYEFORM_SOAP_V_1_0 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETFORMTEMPLATEMETADATA_SOAP_V_1_0 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETRELATEDDOCUMENTLIST_SOAP_V_1_0 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETRELATEDDOCUMENT_SOAP_V_1_0 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETFORMTEMPLATESTATUS_SOAP_V_1_0 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_FINDFORMTEMPLATES_SOAP_V_1_0 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEDOCFROMXML_SOAP_V_1_0 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEDOC_SOAP_V_1_0 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEMPTYEFORM_SOAP_V_1_0 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_SUBSCRIBEFORCHANGES_SOAP_V_1_0 = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_UNSUBSCRIBEFORCHANGES_SOAP_V_1_0 = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_CHANGESUBSCRIBERSEARCHCRITERIA_SOAP_V_1_0 = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_CHANGESUBSCRIBERENDPOINTURL_SOAP_V_1_0 = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETSUBSCRIBERENDPOINTURL_SOAP_V_1_0 = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETSUBSCRIBERSEARCHCRITERIA_SOAP_V_1_0 = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETRELATEDDOCUMENTBYTYPE_SOAP_V_1_0 = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_TRANSFORMRELATEDDOCUMENT_SOAP_V_1_0 = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_TRANSFORMRELATEDDOCUMENTFROMXML_SOAP_V_1_0 = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_TRANSFORMRELATEDDOCUMENTBYTYPE_SOAP_V_1_0 = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_TRANSFORMRELATEDDOCUMENTFROMXMLBYTYPE_SOAP_V_1_0 = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETFORMTEMPLATE_SOAP_V_1_0 = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_SETFORMTEMPLATESTATUS_SOAP_V_1_0 = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETFILLEDEFORM_SOAP_V_1_0 = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETFORMTEMPLATEADDONS_SOAP_V_1_0 = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETADDONSDOCUMENTLIST_SOAP_V_1_0 = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEFORMPACKAGE_SOAP_V_1_0 = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEFORMTEMPLATEMANIFESTXML_SOAP_V_1_0 = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEFORMTEMPLATEATTACHMENTSXML_SOAP_V_1_0 = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEFORMTEMPLATEMETAXML_SOAP_V_1_0 = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFORM_GETEFORMPACKAGEARTEFACT_SOAP_V_1_0 = 35,
    }
}
