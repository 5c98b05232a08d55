namespace Telvovio.General.ApplicationServer.O2
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://b2b.eurotel.cz", ConfigurationName = "O2.PPGw")]
    public interface PPGw
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/confirm", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Telvovio.General.ApplicationServer.O2.Message))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.confirmResponse confirm(Telvovio.General.ApplicationServer.O2.confirmRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/confirm", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.confirmResponse> confirmAsync(Telvovio.General.ApplicationServer.O2.confirmRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/ping", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Telvovio.General.ApplicationServer.O2.Message))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.pingResponse ping(Telvovio.General.ApplicationServer.O2.pingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/ping", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.pingResponse> pingAsync(Telvovio.General.ApplicationServer.O2.pingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/receive", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Telvovio.General.ApplicationServer.O2.Message))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.receiveResponse receive(Telvovio.General.ApplicationServer.O2.receiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/receive", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.receiveResponse> receiveAsync(Telvovio.General.ApplicationServer.O2.receiveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/send", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Telvovio.General.ApplicationServer.O2.Message))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.sendResponse send(Telvovio.General.ApplicationServer.O2.sendRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/PPGw/send", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.sendResponse> sendAsync(Telvovio.General.ApplicationServer.O2.sendRequest request);
    }
}
