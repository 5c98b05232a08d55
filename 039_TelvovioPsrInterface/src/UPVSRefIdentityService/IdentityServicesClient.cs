namespace Telvovio.Psr.Interface.UPVSRefIdentityService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IdentityServicesClient : System.ServiceModel.ClientBase<Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices>, Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices {
        
        public IdentityServicesClient() {
        }
        
        public IdentityServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IdentityServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdentityServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdentityServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetIdentity(Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityRequest request) {
            return base.Channel.GetIdentity(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityData GetIdentity(string IdentityID, string PersonalIdentificationNumber, string GivenName, string FamilyName, string CompanyRegistrationNumber) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityRequest();
            inValue.IdentityID = IdentityID;
            inValue.PersonalIdentificationNumber = PersonalIdentificationNumber;
            inValue.GivenName = GivenName;
            inValue.FamilyName = FamilyName;
            inValue.CompanyRegistrationNumber = CompanyRegistrationNumber;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetIdentity(inValue);
            return retVal.IdentityData;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetIdentityAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityRequest request) {
            return base.Channel.GetIdentityAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityResponse> GetIdentityAsync(string IdentityID, string PersonalIdentificationNumber, string GivenName, string FamilyName, string CompanyRegistrationNumber) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetIdentityRequest();
            inValue.IdentityID = IdentityID;
            inValue.PersonalIdentificationNumber = PersonalIdentificationNumber;
            inValue.GivenName = GivenName;
            inValue.FamilyName = FamilyName;
            inValue.CompanyRegistrationNumber = CompanyRegistrationNumber;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetIdentityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetRolesForIdentity(Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityRequest request) {
            return base.Channel.GetRolesForIdentity(request);
        }
        
        public string[] GetRolesForIdentity(string IdentityID, string Service) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityRequest();
            inValue.IdentityID = IdentityID;
            inValue.Service = Service;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetRolesForIdentity(inValue);
            return retVal.IdentityRoles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetRolesForIdentityAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityRequest request) {
            return base.Channel.GetRolesForIdentityAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityResponse> GetRolesForIdentityAsync(string IdentityID, string Service) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetRolesForIdentityRequest();
            inValue.IdentityID = IdentityID;
            inValue.Service = Service;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetRolesForIdentityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.IsIdentityInRole(Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleRequest request) {
            return base.Channel.IsIdentityInRole(request);
        }
        
        public bool IsIdentityInRole(string IdentityID, string RoleName) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleRequest();
            inValue.IdentityID = IdentityID;
            inValue.RoleName = RoleName;
            Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).IsIdentityInRole(inValue);
            return retVal.IdentityInRole;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.IsIdentityInRoleAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleRequest request) {
            return base.Channel.IsIdentityInRoleAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleResponse> IsIdentityInRoleAsync(string IdentityID, string RoleName) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.IsIdentityInRoleRequest();
            inValue.IdentityID = IdentityID;
            inValue.RoleName = RoleName;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).IsIdentityInRoleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetEdeskHistory(Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryRequest request) {
            return base.Channel.GetEdeskHistory(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityHistoryResponseType[] GetEdeskHistory(string IdentityID, System.DateTime DateFrom, System.DateTime DateTo, Telvovio.Psr.Interface.UPVSRefIdentityService.PagingType paging) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryRequest();
            inValue.IdentityID = IdentityID;
            inValue.DateFrom = DateFrom;
            inValue.DateTo = DateTo;
            inValue.paging = paging;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetEdeskHistory(inValue);
            return retVal.IdentityHistory;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetEdeskHistoryAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryRequest request) {
            return base.Channel.GetEdeskHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryResponse> GetEdeskHistoryAsync(string IdentityID, System.DateTime DateFrom, System.DateTime DateTo, Telvovio.Psr.Interface.UPVSRefIdentityService.PagingType paging) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskHistoryRequest();
            inValue.IdentityID = IdentityID;
            inValue.DateFrom = DateFrom;
            inValue.DateTo = DateTo;
            inValue.paging = paging;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetEdeskHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetEdeskInfo(Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoRequest request) {
            return base.Channel.GetEdeskInfo(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityData[] GetEdeskInfo(Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityRequestType IdentityRequest, Telvovio.Psr.Interface.UPVSRefIdentityService.PagingType paging) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoRequest();
            inValue.IdentityRequest = IdentityRequest;
            inValue.paging = paging;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetEdeskInfo(inValue);
            return retVal.IdentityData;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetEdeskInfoAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoRequest request) {
            return base.Channel.GetEdeskInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoResponse> GetEdeskInfoAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityRequestType IdentityRequest, Telvovio.Psr.Interface.UPVSRefIdentityService.PagingType paging) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfoRequest();
            inValue.IdentityRequest = IdentityRequest;
            inValue.paging = paging;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetEdeskInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Response Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetEdeskInfo2(Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Request request) {
            return base.Channel.GetEdeskInfo2(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityData[] GetEdeskInfo2(Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityRequestType IdentityRequest, Telvovio.Psr.Interface.UPVSRefIdentityService.SearchType SearchType, Telvovio.Psr.Interface.UPVSRefIdentityService.PagingType Paging, out Telvovio.Psr.Interface.UPVSRefIdentityService.PagingResponseType Paging1) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Request inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Request();
            inValue.IdentityRequest = IdentityRequest;
            inValue.SearchType = SearchType;
            inValue.Paging = Paging;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Response retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetEdeskInfo2(inValue);
            Paging1 = retVal.Paging;
            return retVal.IdentityData;
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Response> GetEdeskInfo2Async(Telvovio.Psr.Interface.UPVSRefIdentityService.GetEdeskInfo2Request request) {
            return base.Channel.GetEdeskInfo2Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetDelegations(Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsRequest request) {
            return base.Channel.GetDelegations(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.Delegation[] GetDelegations(string owner, string recipient, string associatedAuthResTypeID, string associatedAuthResSerialNumber, string delegationTypeCode, string redelegationAllowed) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsRequest();
            inValue.owner = owner;
            inValue.recipient = recipient;
            inValue.associatedAuthResTypeID = associatedAuthResTypeID;
            inValue.associatedAuthResSerialNumber = associatedAuthResSerialNumber;
            inValue.delegationTypeCode = delegationTypeCode;
            inValue.redelegationAllowed = redelegationAllowed;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetDelegations(inValue);
            return retVal.delegation;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetDelegationsAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsRequest request) {
            return base.Channel.GetDelegationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsResponse> GetDelegationsAsync(string owner, string recipient, string associatedAuthResTypeID, string associatedAuthResSerialNumber, string delegationTypeCode, string redelegationAllowed) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationsRequest();
            inValue.owner = owner;
            inValue.recipient = recipient;
            inValue.associatedAuthResTypeID = associatedAuthResTypeID;
            inValue.associatedAuthResSerialNumber = associatedAuthResSerialNumber;
            inValue.delegationTypeCode = delegationTypeCode;
            inValue.redelegationAllowed = redelegationAllowed;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetDelegationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetCurrentDelegation(Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationRequest request) {
            return base.Channel.GetCurrentDelegation(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.Delegation GetCurrentDelegation(string owner, string recipient) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationRequest();
            inValue.owner = owner;
            inValue.recipient = recipient;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetCurrentDelegation(inValue);
            return retVal.delegation;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetCurrentDelegationAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationRequest request) {
            return base.Channel.GetCurrentDelegationAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationResponse> GetCurrentDelegationAsync(string owner, string recipient) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetCurrentDelegationRequest();
            inValue.owner = owner;
            inValue.recipient = recipient;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetCurrentDelegationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailResponse Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetDelegationDetail(Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailRequest request) {
            return base.Channel.GetDelegationDetail(request);
        }
        
        public Telvovio.Psr.Interface.UPVSRefIdentityService.Delegation GetDelegationDetail(string delegationID) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailRequest();
            inValue.delegationID = delegationID;
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailResponse retVal = ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetDelegationDetail(inValue);
            return retVal.delegation;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailResponse> Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices.GetDelegationDetailAsync(Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailRequest request) {
            return base.Channel.GetDelegationDetailAsync(request);
        }
        
        public System.Threading.Tasks.Task<Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailResponse> GetDelegationDetailAsync(string delegationID) {
            Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailRequest inValue = new Telvovio.Psr.Interface.UPVSRefIdentityService.GetDelegationDetailRequest();
            inValue.delegationID = delegationID;
            return ((Telvovio.Psr.Interface.UPVSRefIdentityService.IdentityServices)(this)).GetDelegationDetailAsync(inValue);
        }
    }
}
