namespace Telvovio.Psr.Interface.UPVSRefEKSService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultCodes", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
    public enum FaultCodes {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDeskNotExist = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageNotExist = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LanguageNotSupported = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDeskInactive = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDeskPermissionDenied = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        General = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderNotExist = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.gov.sk/edesk/eksService/1", ConfigurationName="UPVSRefEKSService.IEKSService")]
    public interface IEKSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageEDeskFaultFault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        Message GetMessage(long idMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageResponse")]
        System.Threading.Tasks.Task<Message> GetMessageAsync(long idMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageByMessageId", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageByMessageIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageByMessageIdEDeskFaultF" +
            "ault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        Message GetMessageByMessageId(string messageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageByMessageId", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessageByMessageIdResponse")]
        System.Threading.Tasks.Task<Message> GetMessageByMessageIdAsync(string messageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageEDeskFaultFault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        Message GetNewMessage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageResponse")]
        System.Threading.Tasks.Task<Message> GetNewMessageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageCount", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageCountEDeskFaultF" +
            "ault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        int GetNewMessageCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageCount", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetNewMessageCountResponse")]
        System.Threading.Tasks.Task<int> GetNewMessageCountAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessages", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesEDeskFaultFault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        ArrayResultOfMessage3PnOaN_Pm GetMessages(int idFolder, int count, int startIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessages", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesResponse")]
        System.Threading.Tasks.Task<ArrayResultOfMessage3PnOaN_Pm> GetMessagesAsync(int idFolder, int count, int startIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesByFilter", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesByFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesByFilterEDeskFaultFa" +
            "ult", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        ArrayResultOfMessage3PnOaN_Pm GetMessagesByFilter(Filter filter, int count, int startIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesByFilter", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagesByFilterResponse")]
        System.Threading.Tasks.Task<ArrayResultOfMessage3PnOaN_Pm> GetMessagesByFilterAsync(Filter filter, int count, int startIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagePart", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagePartResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagePartEDeskFaultFaul" +
            "t", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        MessagePart GetMessagePart(long idMessage, string partId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagePart", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetMessagePartResponse")]
        System.Threading.Tasks.Task<MessagePart> GetMessagePartAsync(long idMessage, string partId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/DeleteMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/DeleteMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/DeleteMessageEDeskFaultFault" +
            "", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        bool DeleteMessage(long idMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/DeleteMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/DeleteMessageResponse")]
        System.Threading.Tasks.Task<bool> DeleteMessageAsync(long idMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/MoveMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/MoveMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/MoveMessageEDeskFaultFault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        void MoveMessage(long idMessage, int idFolderTarget);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/MoveMessage", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/MoveMessageResponse")]
        System.Threading.Tasks.Task MoveMessageAsync(long idMessage, int idFolderTarget);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetFolders", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetFoldersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetFoldersEDeskFaultFault", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        ArrayResultOfFolder3PnOaN_Pm GetFolders();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetFolders", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/GetFoldersResponse")]
        System.Threading.Tasks.Task<ArrayResultOfFolder3PnOaN_Pm> GetFoldersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/CreateFolder", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/CreateFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EDeskFault), Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/CreateFolderEDeskFaultFault" +
            "", Name="EDeskFault", Namespace="http://schemas.datacontract.org/2004/07/Anasoft.eDesk.eDeskII")]
        Folder CreateFolder(int idFolderParent, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.gov.sk/edesk/eksService/1/IEKSService/CreateFolder", ReplyAction="http://schemas.gov.sk/edesk/eksService/1/IEKSService/CreateFolderResponse")]
        System.Threading.Tasks.Task<Folder> CreateFolderAsync(int idFolderParent, string name);
    }
}
