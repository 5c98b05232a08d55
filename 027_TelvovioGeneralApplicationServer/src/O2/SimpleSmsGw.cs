namespace Telvovio.General.ApplicationServer.O2
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://b2b.eurotel.cz", ConfigurationName = "O2.SimpleSmsGw")]
    public interface SimpleSmsGw
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/SimpleSmsGw/sendSms", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.sendSmsResponse sendSms(Telvovio.General.ApplicationServer.O2.sendSmsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/SimpleSmsGw/sendSms", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.sendSmsResponse> sendSmsAsync(Telvovio.General.ApplicationServer.O2.sendSmsRequest request);
    }
}
