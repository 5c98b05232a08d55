/*
 * Declares a WCF client for a remote split-verify operation. CAVerifyClient opens a channel over
 * the binding and endpoint its caller supplies and forwards splitVerify to it, sending a
 * SplitVerifyRequirement and receiving a VerifyResult whose report holds content and signature
 * bytes. All data types are serialized by XmlSerializer under the shared Ns namespace, and a
 * service fault arrives as a faultBean carrying a message.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace SelroLix.ICAVerifyService
{
    // The service reference of the remote signature verification service that ICAVerify calls (the first
    // commit names it but does not ship it): the split-verify operation, its request and result, the fault.

    [ServiceContract(Namespace = CAVerifyClient.Ns, ConfigurationName = "ICAVerifyService.CAVerify")]
    public interface CAVerify
    {
        /// <summary>
        /// Action and reply action are Ns followed by the contract and operation name; they must
        /// match what the service expects, or the call is not dispatched.
        /// </summary>
        [OperationContract(Action = CAVerifyClient.Ns + "CAVerify/splitVerifyRequest", ReplyAction = CAVerifyClient.Ns + "CAVerify/splitVerifyResponse")]
        [FaultContract(typeof(faultBean), Name = "VerifySigSvcWebServiceException")]
        [XmlSerializerFormat(SupportFaults = true)]
        [return: MessageParameter(Name = "return")]
        VerifyResult splitVerify(SplitVerifyRequirement requirement);
    }

    [XmlType(Namespace = CAVerifyClient.Ns)]
    public class SplitVerifyRequirement
    {
        public string clientID;
        public string requirementID;
        public byte[] SCID;
        public string dataSummary;
        public byte[] signedDataSummary;
        public DateTime verifyTime;
        /// <summary>
        /// XmlSerializer writes verifyTime only when verifyTimeSpecified is true; left at its
        /// default of false, the request omits the time even if verifyTime has been set.
        /// </summary>
        [XmlIgnore]
        public bool verifyTimeSpecified;
    }

    [XmlType(Namespace = CAVerifyClient.Ns)]
    public class SignatureVerificationReport
    {
        public byte[] content;
        public byte[] signature;
    }

    [XmlType(Namespace = CAVerifyClient.Ns)]
    public class VerifyResult
    {
        public SignatureVerificationReport signatureVerificationReport;
    }

    [XmlType(Namespace = CAVerifyClient.Ns)]
    public class faultBean
    {
        public string message;
    }

    public class CAVerifyClient : ClientBase<CAVerify>, CAVerify
    {
        /// <summary>
        /// Declared const so the attribute arguments above can use it; changing it moves every type
        /// and action here to the new namespace.
        /// </summary>
        public const string Ns = "http://webservice.caverify/";

        public CAVerifyClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public VerifyResult splitVerify(SplitVerifyRequirement requirement)
        {
            return Channel.splitVerify(requirement);
        }
    }
}
