/*
 * Declares a WCF contract with two operations, each sending one request object and getting one
 * response object back, both through XmlSerializer. The contract also extends IGObject.
 */
namespace Telvovio.Xrg.Interface {
    using System;
    using System.ServiceModel;
    using Telvovio.General;
    
    
    [ServiceContractAttribute(Namespace="http://ms14xsd.mssf.cz/")]
    public interface IGMs2014 : IGObject {
        
        /// <summary>
        /// Action is a bare name while ReplyAction is a full URI, so a client must send exactly
        /// "SendDocument" as its SOAP action.
        /// </summary>
        [OperationContractAttribute(Action="SendDocument", ReplyAction="http://ms14xsd.mssf.cz/MS14_IEService/SendDocumentResponse")]
        [XmlSerializerFormatAttribute()]
        GMs2014SendDocumentResponse SendDocument(GMs2014SendDocumentRequest request);
        
        [OperationContractAttribute(Action="SendCommitment", ReplyAction="http://ms14xsd.mssf.cz/MS14_IEService/SendCommitmentResponse")]
        [XmlSerializerFormatAttribute()]
        GMs2014SendCommitmentResponse SendCommitment(GMs2014SendCommitmentRequest request);
    }
}
