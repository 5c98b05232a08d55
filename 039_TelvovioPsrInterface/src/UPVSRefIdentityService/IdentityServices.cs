// Service contract and messages of the UPVS identity service that IdentityServicesClient calls. Its WSDL
// is not in the code: the contract namespace is the one the code shows for the service types
// (EEntityType, identity/service/1.7) and the data types take identityData/1.7 as their enums do;
// actions (the defaults), message and element names are the operation and member names the client uses.
namespace Telvovio.Psr.Interface.UPVSRefIdentityService {
    
    /// <summary>
    /// The contract has a namespace but no Name, so its name is the interface name. Each
    /// operation's default action is this namespace, then /IdentityServices/, then the operation
    /// name; for example, GetIdentity gets .../identity/service/1.7/IdentityServices/GetIdentity.
    /// XmlSerializerFormat makes WCF use XmlSerializer for the messages instead of the data
    /// contract serializer, and SupportFaults applies XmlSerializer to faults as well.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7", ConfigurationName="UPVSRefIdentityService.IdentityServices")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface IdentityServices {
        
        /// <summary>
        /// Each operation is declared twice. WCF strips the Async suffix and maps the
        /// Task-returning method onto the same operation as its synchronous twin, so the pair
        /// shares one action and one request/response message pair, and a caller may use either.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        GetIdentityResponse GetIdentity(GetIdentityRequest request);
        
        /// <summary>
        /// Awaiting the task yields the same GetIdentityResponse the synchronous call returns, and
        /// a fault is raised when the task is awaited rather than at the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetIdentityResponse> GetIdentityAsync(GetIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetRolesForIdentityResponse GetRolesForIdentity(GetRolesForIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetRolesForIdentityResponse> GetRolesForIdentityAsync(GetRolesForIdentityRequest request);
        
        /// <summary>
        /// The reply is a single bool in the IsIdentityInRoleResponse wrapper, so the request sends
        /// only the identity and the role name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        IsIdentityInRoleResponse IsIdentityInRole(IsIdentityInRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<IsIdentityInRoleResponse> IsIdentityInRoleAsync(IsIdentityInRoleRequest request);
        
        /// <summary>
        /// GetEdeskHistory filters one identity's history by a DateFrom–DateTo range plus paging,
        /// and returns an array of IdentityHistoryResponseType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        GetEdeskHistoryResponse GetEdeskHistory(GetEdeskHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetEdeskHistoryResponse> GetEdeskHistoryAsync(GetEdeskHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetEdeskInfoResponse GetEdeskInfo(GetEdeskInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetEdeskInfoResponse> GetEdeskInfoAsync(GetEdeskInfoRequest request);
        
        /// <summary>
        /// GetEdeskInfo2 differs from GetEdeskInfo in two ways: it also sends a SearchType, and it
        /// returns a PagingResponseType next to the identities.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        GetEdeskInfo2Response GetEdeskInfo2(GetEdeskInfo2Request request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetEdeskInfo2Response> GetEdeskInfo2Async(GetEdeskInfo2Request request);
        
        /// <summary>
        /// GetDelegations returns an array of delegations. GetCurrentDelegation and
        /// GetDelegationDetail, below, each return one Delegation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        GetDelegationsResponse GetDelegations(GetDelegationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetDelegationsResponse> GetDelegationsAsync(GetDelegationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetCurrentDelegationResponse GetCurrentDelegation(GetCurrentDelegationRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetCurrentDelegationResponse> GetCurrentDelegationAsync(GetCurrentDelegationRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetDelegationDetailResponse GetDelegationDetail(GetDelegationDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Threading.Tasks.Task<GetDelegationDetailResponse> GetDelegationDetailAsync(GetDelegationDetailRequest request);
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetIdentityRequest {
        
        /// <summary>
        /// The message is wrapped: the body is one element named after this class,
        /// GetIdentityRequest, in the service namespace, and each field becomes a child element in
        /// that namespace. No Order values are set, so WCF writes the body parts alphabetically:
        /// CompanyRegistrationNumber first, then FamilyName, GivenName, IdentityID, and
        /// PersonalIdentificationNumber last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string IdentityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string PersonalIdentificationNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string GivenName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string FamilyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string CompanyRegistrationNumber;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetIdentityResponse {
        
        /// <summary>
        /// The identity returns as an element named IdentityData in the service namespace. Its
        /// content, such as GeneralData, takes the identityData/1.7 namespace of the IdentityData
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public IdentityData IdentityData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetRolesForIdentityRequest {
        
        /// <summary>
        /// IdentityID and Service are both plain strings, and the wrapper name
        /// GetRolesForIdentityRequest is taken from the class name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string IdentityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string Service;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetRolesForIdentityResponse {
        
        /// <summary>
        /// Roles arrive as a string array in a part named IdentityRoles.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string[] IdentityRoles;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class IsIdentityInRoleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string IdentityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string RoleName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class IsIdentityInRoleResponse {
        
        /// <summary>
        /// bool is a value type, so this field never holds null and a caller always gets true or
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public bool IdentityInRole;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetEdeskHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string IdentityID;
        
        /// <summary>
        /// DateFrom and DateTo are DateTime values, so both are always sent. XmlSerializer writes
        /// them as xs:dateTime text whose form depends on the value's Kind: Utc adds Z, Local adds
        /// the offset, and Unspecified adds neither.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public System.DateTime DateFrom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public System.DateTime DateTo;
        
        /// <summary>
        /// The paging part here and in GetEdeskInfoRequest is spelled paging, while
        /// GetEdeskInfo2Request uses Paging. XML names are case sensitive, so renaming either field
        /// changes the element sent on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public PagingType paging;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetEdeskHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public IdentityHistoryResponseType[] IdentityHistory;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetEdeskInfoRequest {
        
        /// <summary>
        /// IdentityRequest and paging use identityData/1.7 classes that declare no members, so when
        /// set each is sent as an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public IdentityRequestType IdentityRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public PagingType paging;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetEdeskInfoResponse {
        
        /// <summary>
        /// The identities come back as an array in a part named IdentityData, the same name
        /// GetIdentityResponse uses for a single identity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public IdentityData[] IdentityData;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetEdeskInfo2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public IdentityRequestType IdentityRequest;
        
        /// <summary>
        /// SearchType is both the part name and the type name. The element is SearchType in the
        /// service namespace, and the type is serialized with no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public SearchType SearchType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public PagingType Paging;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetEdeskInfo2Response {
        
        /// <summary>
        /// The identities and the paging result are sibling parts of a single GetEdeskInfo2Response
        /// wrapper. Paging is read into PagingResponseType, which declares no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public IdentityData[] IdentityData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public PagingResponseType Paging;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetDelegationsRequest {
        
        /// <summary>
        /// All six filters are strings, including redelegationAllowed, so a flag goes out as
        /// whatever text the caller sets. Written alphabetically, associatedAuthResSerialNumber
        /// comes first and redelegationAllowed last; every name is lowercase-initial and case
        /// sensitive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string owner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string recipient;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string associatedAuthResTypeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string associatedAuthResSerialNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string delegationTypeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string redelegationAllowed;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetDelegationsResponse {
        
        /// <summary>
        /// Delegation declares no members, so each delegation element in the reply deserializes to
        /// an object that carries no data, and XmlSerializer skips its child elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public Delegation[] delegation;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetCurrentDelegationRequest {
        
        /// <summary>
        /// owner and recipient, both lowercase element names, pick the delegation that
        /// GetCurrentDelegation returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string owner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string recipient;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetCurrentDelegationResponse {
        
        /// <summary>
        /// The reply holds one Delegation in a part named delegation, the same name the
        /// GetDelegations array part uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public Delegation delegation;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetDelegationDetailRequest {
        
        /// <summary>
        /// A single id string selects the delegation whose detail GetDelegationDetail returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public string delegationID;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://schemas.gov.sk/identity/service/1.7", IsWrapped=true)]
    public partial class GetDelegationDetailResponse {
        
        /// <summary>
        /// The detail arrives in the same delegation part and the same member-less Delegation type
        /// as GetCurrentDelegation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
        public Delegation delegation;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class IdentityData {
        
        /// <summary>
        /// GeneralData is written as a child element whose namespace comes from the IdentityData
        /// type, identityData/1.7, not from the service namespace.
        /// </summary>
        public GeneralDataType GeneralData { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class GeneralDataType {
        
        /// <summary>
        /// FormattedName is the only general data bound here. XmlSerializer skips any other child
        /// elements of GeneralData in received XML.
        /// </summary>
        public string FormattedName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class Delegation {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class IdentityRequestType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class IdentityHistoryResponseType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class PagingType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class PagingResponseType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public partial class SearchType {
    }
}
