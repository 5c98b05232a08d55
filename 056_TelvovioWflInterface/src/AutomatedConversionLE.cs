/*
 * Defines the XML-serialized messages of the KZMU automated conversion service, one-field wrapper
 * classes that carry them across the IGKonektorKZMU boundary, typed completion arguments, and a
 * WCF contract with its client. A caller builds a request object and calls the matching method on
 * AutomatedConversionLEClient. The client forwards it to its channel, which serializes it with
 * XmlSerializer and returns the deserialized response. The LE response carries a
 * ConversionClauseId, and the TSA, confirm and validity requests each carry a field of that name.
 * GWSKZMULogInfo gathers the login, log folder and client certificate for the logging side of the
 * client.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    // The messages of the CzechPOINT automated authorised-conversion service (KZMU, namespace
    // http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le) with the members GKonektorKZMU and
    // GCzechPOINTKZMUAPI read and write; its WSDL is not in the code. Status is the service's text code.

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class AutomatedConversionLERequest
    {
        /// <summary>
        /// An int is always written, so an unset count goes out as 0.
        /// </summary>
        public int NumberOfPages;
        public string Description;
        /// <summary>
        /// XmlSerializer treats CreationDateSpecified as the switch for this element. While it is
        /// false, its default, CreationDate is neither written nor read, so setting the date alone
        /// sends nothing.
        /// </summary>
        public DateTime CreationDate;
        [XmlIgnore]
        public bool CreationDateSpecified;
        /// <summary>
        /// Serializes as a SecurityElementList element holding one SecurityElement child per
        /// string. A null array writes no element at all.
        /// </summary>
        [XmlArrayItem("SecurityElement")]
        public string[] SecurityElementList;
        /// <summary>
        /// A byte array is written as base64 text by XmlSerializer's default handling.
        /// </summary>
        public byte[] CertificateForElSeal;
        public RequiredFormatType ConversionClauseRequiredFormat;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class AutomatedConversionLEResponse
    {
        /// <summary>
        /// A text code from the service. Nothing in these classes turns it into a number or enum,
        /// so callers compare strings.
        /// </summary>
        public string Status;
        public string ConversionClauseId;
        public string ConversionAuthor;
        /// <summary>
        /// Has no Specified partner, so it is always written. If it is missing on reading, it stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ConversionDate;
        public string ConversionPlace;
        public BinaryOutput ConversionClause;
    }

    /// <summary>A file the service returns (the clause), with its MIME type.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class BinaryOutput
    {
        /// <summary>
        /// Written as an attribute of the ConversionClause element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public string contentType;
        /// <summary>
        /// XmlText puts the base64 bytes directly as the element's text, so the element holds the
        /// content and carries contentType as an attribute.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value;
    }

    /// <summary>The time-stamp token the service returns.</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class TsaOutput
    {
        /// <summary>
        /// Same text-only layout as BinaryOutput, without a content-type attribute.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class AutomatedConversionTSARequest
    {
        public string ConversionClauseId;
        /// <summary>
        /// The fingerprint travels as a string with the algorithm name beside it; the two must be
        /// read together by the receiver.
        /// </summary>
        public string DocumentFingerprint;
        public string DocumentFingerprintAlgorithm;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class AutomatedConversionTSAResponse
    {
        public string Status;
        public string ConversionClauseId;
        public TsaOutput TSA;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class ConfirmAutomatedConversionLERequest
    {
        public string ConversionClauseId;
        public string DocumentFingerprint;
        public string DocumentFingerprintAlgorithm;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class ConfirmAutomatedConversionLEResponse
    {
        public string Status;
        public string ConversionClauseId;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class CheckConversionValidityRequest
    {
        public string ConversionClauseId;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    public partial class CheckConversionValidityResponse
    {
        public string Status;
        public string StatusDescription;
        public string ConversionClauseId;
    }

    // The requests and answers of IGKonektorKZMU (the AIB module): each carries one service message.

    [Serializable]
    public class GAutomatedConversionLERequest { public AutomatedConversionLERequest l_oAutomatedConversionLERequest; }
    /// <summary>
    /// [Serializable] covers runtime binary serialization, which stores field names, so renaming
    /// these l_o fields breaks data written with the old names.
    /// </summary>
    [Serializable]
    public class GAutomatedConversionLEResponse { public AutomatedConversionLEResponse l_oAutomatedConversionLEResponse; }
    [Serializable]
    public class GAutomatedConversionTSARequest { public AutomatedConversionTSARequest l_oAutomatedConversionTSARequest; }
    [Serializable]
    public class GAutomatedConversionTSAResponse { public AutomatedConversionTSAResponse l_oAutomatedConversionTSAResponse; }
    [Serializable]
    public class GConfirmAutomatedConversionLERequest { public ConfirmAutomatedConversionLERequest l_oConfirmAutomatedConversionLERequest; }
    [Serializable]
    public class GConfirmAutomatedConversionLEResponse { public ConfirmAutomatedConversionLEResponse l_oConfirmAutomatedConversionLEResponse; }
    [Serializable]
    public class GCheckConversionValidityRequest { public CheckConversionValidityRequest l_oCheckConversionValidityRequest; }
    [Serializable]
    public class GCheckConversionValidityResponse { public CheckConversionValidityResponse l_oCheckConversionValidityResponse; }

    // The completed events of the asynchronous calls of AutomatedConversionLEService.

    public delegate void AutomatedConversionLECompletedEventHandler(object sender, AutomatedConversionLECompletedEventArgs e);
    /// <summary>
    /// Handlers for the TSA and validity calls; each takes the matching argument class below.
    /// </summary>
    public delegate void AutomatedConversionTSACompletedEventHandler(object sender, AutomatedConversionTSACompletedEventArgs e);
    public delegate void CheckConversionValidityCompletedEventHandler(object sender, CheckConversionValidityCompletedEventArgs e);

    public class AutomatedConversionLECompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Readonly, so the array reference set by the constructor cannot be replaced later.
        /// </summary>
        private readonly object[] results;
        public AutomatedConversionLECompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws TargetInvocationException wrapping Error, or
        /// InvalidOperationException when Cancelled is true. Only after a successful call does it
        /// return results[0] cast to the response type, which throws if the array is empty.
        /// </summary>
        public AutomatedConversionLEResponse Result { get { RaiseExceptionIfNecessary(); return (AutomatedConversionLEResponse)results[0]; } }
    }

    public class AutomatedConversionTSACompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public AutomatedConversionTSACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AutomatedConversionTSAResponse Result { get { RaiseExceptionIfNecessary(); return (AutomatedConversionTSAResponse)results[0]; } }
    }

    public class CheckConversionValidityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public CheckConversionValidityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public CheckConversionValidityResponse Result { get { RaiseExceptionIfNecessary(); return (CheckConversionValidityResponse)results[0]; } }
    }

    /// <summary>
    /// Follows the same pattern: Result checks the base state first, then reads element 0.
    /// </summary>
    public class ConfirmAutomatedConversionLECompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public ConfirmAutomatedConversionLECompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ConfirmAutomatedConversionLEResponse Result { get { RaiseExceptionIfNecessary(); return (ConfirmAutomatedConversionLEResponse)results[0]; } }
    }

    /// <summary>The service contract of the KZMU service (SOAP 1.1, document/literal, bare messages).</summary>
    [ServiceContract(Namespace = "http://www.czechpoint.cz/konverze/ws/1.0/automat/kzmu/le")]
    [XmlSerializerFormat]
    public interface IAutomatedConversionLE
    {
        /// <summary>
        /// Action "" sends an empty SOAPAction. The return attribute names the response element
        /// after the response type.
        /// </summary>
        [OperationContract(Action = "")]
        [return: MessageParameter(Name = "AutomatedConversionLEResponse")]
        AutomatedConversionLEResponse AutomatedConversionLE(AutomatedConversionLERequest AutomatedConversionLERequest);

        [OperationContract(Action = "")]
        [return: MessageParameter(Name = "AutomatedConversionTSAResponse")]
        AutomatedConversionTSAResponse AutomatedConversionTSA(AutomatedConversionTSARequest AutomatedConversionTSARequest);

        [OperationContract(Action = "")]
        [return: MessageParameter(Name = "ConfirmAutomatedConversionLEResponse")]
        ConfirmAutomatedConversionLEResponse ConfirmAutomatedConversionLE(ConfirmAutomatedConversionLERequest ConfirmAutomatedConversionLERequest);

        [OperationContract(Action = "")]
        [return: MessageParameter(Name = "CheckConversionValidityResponse")]
        CheckConversionValidityResponse CheckConversionValidity(CheckConversionValidityRequest CheckConversionValidityRequest);
    }

    /// <summary>The WCF client of the KZMU service on the binding and address the caller gives.</summary>
    public class AutomatedConversionLEClient : ClientBase<IAutomatedConversionLE>, IAutomatedConversionLE
    {
        /// <summary>
        /// Takes the binding and address from the caller instead of from a configuration section,
        /// so no endpoint setup is needed in the config file.
        /// </summary>
        public AutomatedConversionLEClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public AutomatedConversionLEResponse AutomatedConversionLE(AutomatedConversionLERequest AutomatedConversionLERequest)
        {
            // Channel is created on first use. Each call blocks until the response arrives, or
            // until the binding's timeout raises an exception.
            return Channel.AutomatedConversionLE(AutomatedConversionLERequest);
        }

        public AutomatedConversionTSAResponse AutomatedConversionTSA(AutomatedConversionTSARequest AutomatedConversionTSARequest)
        {
            return Channel.AutomatedConversionTSA(AutomatedConversionTSARequest);
        }

        public ConfirmAutomatedConversionLEResponse ConfirmAutomatedConversionLE(ConfirmAutomatedConversionLERequest ConfirmAutomatedConversionLERequest)
        {
            return Channel.ConfirmAutomatedConversionLE(ConfirmAutomatedConversionLERequest);
        }

        public CheckConversionValidityResponse CheckConversionValidity(CheckConversionValidityRequest CheckConversionValidityRequest)
        {
            return Channel.CheckConversionValidity(CheckConversionValidityRequest);
        }
    }

    /// <summary>What the logging inspector of the KZMU client needs: the login, the log folder, the client certificate.</summary>
    public class GWSKZMULogInfo
    {
        /// <summary>
        /// Stores the three arguments as given, with no null checks; LogovatKomunikaci is not set
        /// here and starts false.
        /// </summary>
        public GWSKZMULogInfo(GWSKZMULoginDto wsKZMULogin, string logDir, X509Certificate2 certClientSystem)
        {
            WSKZMULogin = wsKZMULogin;
            LogDir = logDir;
            CertClientSystem = certClientSystem;
        }

        public GWSKZMULoginDto WSKZMULogin { get; set; }
        public string LogDir { get; set; }
        public X509Certificate2 CertClientSystem { get; set; }
        public bool LogovatKomunikaci { get; set; }
    }
}
