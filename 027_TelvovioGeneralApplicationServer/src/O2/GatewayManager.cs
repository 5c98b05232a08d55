namespace Telvovio.General.ApplicationServer.O2
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://b2b.eurotel.cz", ConfigurationName = "O2.GatewayManager")]
    public interface GatewayManager
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/GatewayManager/activateBA", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.activateBAResponse activateBA(Telvovio.General.ApplicationServer.O2.activateBARequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/GatewayManager/activateBA", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.activateBAResponse> activateBAAsync(Telvovio.General.ApplicationServer.O2.activateBARequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/GatewayManager/deactivateBA", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "result")]
        Telvovio.General.ApplicationServer.O2.deactivateBAResponse deactivateBA(Telvovio.General.ApplicationServer.O2.deactivateBARequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://b2b.eurotel.cz/GatewayManager/deactivateBA", ReplyAction = "*")]
        System.Threading.Tasks.Task<Telvovio.General.ApplicationServer.O2.deactivateBAResponse> deactivateBAAsync(Telvovio.General.ApplicationServer.O2.deactivateBARequest request);
    }
}
