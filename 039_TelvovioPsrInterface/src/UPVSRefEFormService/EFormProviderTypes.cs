// Data contracts of the e-form service that IServiceBus names as known types of CallService. The service
// reference that generated them is not in the code: the contract namespace is the one the code shows for
// this provider's types (FormTemplateType); no caller uses their members.
namespace Telvovio.Psr.Interface.UPVSRefEFormService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeSubscriberEndpointUrlReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ChangeSubscriberEndpointUrlReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeSubscriberEndpointUrlRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ChangeSubscriberEndpointUrlRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeSubscriberSearchCriteriaReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ChangeSubscriberSearchCriteriaReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeSubscriberSearchCriteriaRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class ChangeSubscriberSearchCriteriaRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EDocument", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class EDocument {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EFormPackage", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class EFormPackage {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EFormPackageArtefact", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class EFormPackageArtefact {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EFormPackageType", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class EFormPackageType {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EFormVersion", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class EFormVersion {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FindFormTemplatesReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class FindFormTemplatesReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FindFormTemplatesRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class FindFormTemplatesRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FormTemplate", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class FormTemplate {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FormTemplateID", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class FormTemplateID {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FormTemplateMetaData", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class FormTemplateMetaData {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FormTemplateStatus", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class FormTemplateStatus {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEDocFromXMLReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEDocFromXMLReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEDocFromXMLRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEDocFromXMLRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEDocReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEDocReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEDocRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEDocRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormPackageArtefactReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormPackageArtefactReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormPackageArtefactRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormPackageArtefactRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormPackageReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormPackageReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormPackageRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormPackageRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormTemplateAttachmentsXMLReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormTemplateAttachmentsXMLReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormTemplateAttachmentsXMLRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormTemplateAttachmentsXMLRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormTemplateManifestXMLReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormTemplateManifestXMLReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormTemplateManifestXMLRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormTemplateManifestXMLRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormTemplateMetaXMLReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormTemplateMetaXMLReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEFormTemplateMetaXMLRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEFormTemplateMetaXMLRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmptyEFormReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEmptyEFormReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEmptyEFormRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetEmptyEFormRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFilledEFormReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFilledEFormReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFilledEFormRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFilledEFormRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormTemplateMetaDataReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFormTemplateMetaDataReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormTemplateMetaDataRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFormTemplateMetaDataRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormTemplateReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFormTemplateReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormTemplateRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFormTemplateRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormTemplateStatusReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFormTemplateStatusReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFormTemplateStatusRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetFormTemplateStatusRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRelatedDocumentByTypeReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetRelatedDocumentByTypeReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRelatedDocumentByTypeRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetRelatedDocumentByTypeRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRelatedDocumentListReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetRelatedDocumentListReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRelatedDocumentListRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetRelatedDocumentListRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRelatedDocumentReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetRelatedDocumentReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRelatedDocumentRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetRelatedDocumentRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubscriberEndpointUrlReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetSubscriberEndpointUrlReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubscriberEndpointUrlRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetSubscriberEndpointUrlRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubscriberSearchCriteriaReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetSubscriberSearchCriteriaReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSubscriberSearchCriteriaRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class GetSubscriberSearchCriteriaRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RelatedDocument", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class RelatedDocument {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RelatedDocumentMetaData", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class RelatedDocumentMetaData {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchCriteria", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class SearchCriteria {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SetFormTemplateStatusReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class SetFormTemplateStatusReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SetFormTemplateStatusRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class SetFormTemplateStatusRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscribeForChangesReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class SubscribeForChangesReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscribeForChangesRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class SubscribeForChangesRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriberSearchCriteria", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class SubscriberSearchCriteria {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentByTypeReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentByTypeReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentByTypeRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentByTypeRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentFromXMLByTypeReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentFromXMLByTypeReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentFromXMLByTypeRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentFromXMLByTypeRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentFromXMLReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentFromXMLReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentFromXMLRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentFromXMLRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TransformRelatedDocumentRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class TransformRelatedDocumentRes {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsubscribeForChangesReq", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class UnsubscribeForChangesReq {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsubscribeForChangesRes", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ness/eFormProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class UnsubscribeForChangesRes {
    }
}
