/*
 * Sends the proxy service's data-box operations as document/literal wrapped SOAP requests through
 * SoapHttpClientProtocol.Invoke, using the Url and Credentials that ProxyWs sets. Every method
 * passes its in and ref arguments to Invoke under the operation name and rebuilds its results from
 * the returned array. Index 0 is the return value, then comes the ref cookie, then each out
 * parameter in declaration order. The cookie is thus sent with the request and replaced by the
 * value in the response. Parameter names and attributes set the XML element names and namespaces
 * on the wire, so renaming one changes the messages.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.Ids2.Interface.Common;
using Telvovio.Support.DataMessage;

namespace Telvovio.Ids2.Server
{
    /// <summary>
    /// SOAP client of the data-box operations of the Telvovio (AIB) proxy web service (031
    /// ProxyWebService.asmx) that ProxyWs calls, declared as 041's web reference declares them but
    /// over the data-box types of Telvovio.Support.DataMessage that the service itself uses.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ProxyWebServiceSoap", Namespace = "http://isds.czechpoint.cz/")]
    internal class ProxyWsSoapClient : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sets the SOAP action and the request and response wrapper namespaces; the returned
        /// status element sits in a separate namespace, given by the return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetListOfSentMessages", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetListOfSentMessages(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmSenderOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlArrayItemAttribute("dmRecord", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tRecord[] dmRecords) {
            // The object array must list the in and ref parameters in declared order; out
            // parameters are not sent, and a null cookieContainer is sent as null.
            object[] results = this.Invoke("GetListOfSentMessages", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmFromTime,
                dmToTime,
                dmSenderOrgUnit,
                dmStatusFilter,
                dmOffset,
                dmLimit,
                ixslpc,
                cookieContainer});
            // results[1] is the cookie because the ref parameter is the first value after the
            // return; results[2] is the record array.
            cookieContainer = ((string)(results[1]));
            dmRecords = ((tRecord[])(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Same message shape as GetListOfSentMessages; only the operation, the action and the
        /// recipient-unit filter name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetListOfReceivedMessages", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetListOfReceivedMessages(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, System.DateTime dmFromTime, System.DateTime dmToTime, string dmRecipientOrgUnit, string dmStatusFilter, int dmOffset, int dmLimit, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlArrayItemAttribute("dmRecord", Namespace="http://isds.czechpoint.cz/v20", IsNullable=false)] out tRecord[] dmRecords) {
            // Thirteen values go in, one for each parameter before the out array.
            object[] results = this.Invoke("GetListOfReceivedMessages", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmFromTime,
                dmToTime,
                dmRecipientOrgUnit,
                dmStatusFilter,
                dmOffset,
                dmLimit,
                ixslpc,
                cookieContainer});
            // Indices follow the same rule: 1 for the cookie, 2 for the records.
            cookieContainer = ((string)(results[1]));
            dmRecords = ((tRecord[])(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Fetches one message by dmID; this shorter list of eight arguments is shared by the
        /// single-message operations below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/SignedMessageDownload", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus SignedMessageDownload(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmSignature) {
            // Eight values: the login, the authentication kind, dmID, ixslpc and the cookie.
            object[] results = this.Invoke("SignedMessageDownload", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmID,
                ixslpc,
                cookieContainer});
            cookieContainer = ((string)(results[1]));
            // The dmSignature element is base64Binary in XML and arrives already decoded into
            // bytes.
            dmSignature = ((byte[])(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Differs from SignedMessageDownload only in operation name and action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/SignedSentMessageDownload", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus SignedSentMessageDownload(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmSignature) {
            object[] results = this.Invoke("SignedSentMessageDownload", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmID,
                ixslpc,
                cookieContainer});
            // Same layout as SignedMessageDownload: cookie at 1, signature bytes at 2.
            cookieContainer = ((string)(results[1]));
            dmSignature = ((byte[])(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Returns only a status; nothing but the cookie comes back beside it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/ConfirmDelivery", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus ConfirmDelivery(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer) {
            object[] results = this.Invoke("ConfirmDelivery", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmID,
                ixslpc,
                cookieContainer});
            // The response array here has two entries: the status and the cookie.
            cookieContainer = ((string)(results[1]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Same arguments and response layout as ConfirmDelivery, under a different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/MarkMessageAsDownloaded", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus MarkMessageAsDownloaded(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer) {
            object[] results = this.Invoke("MarkMessageAsDownloaded", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmID,
                ixslpc,
                cookieContainer});
            // Cookie at 1, status at 0; there is no further output.
            cookieContainer = ((string)(results[1]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// dmDelivery has no element attribute, so its response element takes the parameter's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/DeliveryMessage", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus DeliveryMessage(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, out tDelivery dmDelivery) {
            object[] results = this.Invoke("DeliveryMessage", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmID,
                ixslpc,
                cookieContainer});
            cookieContainer = ((string)(results[1]));
            // results[2] is the delivery object deserialized from that element.
            dmDelivery = ((tDelivery)(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Same shape as SignedMessageDownload; the signature bytes come back under dmSignature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetSignedDeliveryInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus GetSignedDeliveryInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string dmID, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dmSignature) {
            object[] results = this.Invoke("GetSignedDeliveryInfo", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmID,
                ixslpc,
                cookieContainer});
            cookieContainer = ((string)(results[1]));
            dmSignature = ((byte[])(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Sends the envelope and the whole file array in one request; dmID is the id returned in
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/MessageCreate", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dmStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tStatus MessageCreate(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, tMessageEnvelopeSub dmEnvelope, tFilesArrayDmFile[] dmFiles, string ixslpc, ref string cookieContainer, out string dmID) {
            // Nine values go in, with dmFiles sent as an array after the envelope.
            object[] results = this.Invoke("MessageCreate", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                dmEnvelope,
                dmFiles,
                ixslpc,
                cookieContainer});
            cookieContainer = ((string)(results[1]));
            // results[2] is the new message id as a string.
            dmID = ((string)(results[2]));
            return ((tStatus)(results[0]));
        }

        /// <summary>
        /// Unlike the message operations, the return element is dbStatus and its type is
        /// tDbReqStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/ChangeISDSPassword", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus ChangeISDSPassword(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string oldPassword, string newPassword, string ixslpc, ref string cookieContainer) {
            // The old and new passwords travel in the same request as the login used to sign in.
            object[] results = this.Invoke("ChangeISDSPassword", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                oldPassword,
                newPassword,
                ixslpc,
                cookieContainer});
            cookieContainer = ((string)(results[1]));
            return ((tDbReqStatus)(results[0]));
        }

        /// <summary>
        /// The response carries the status, the cookie, the expiry date as a nillable element and
        /// two bools. The second bool, pswExpDateSpecified1, is bound to the element named
        /// pswExpDateSpecified, while the first is marked XmlIgnore.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://isds.czechpoint.cz/GetPasswordInfo", RequestNamespace="http://isds.czechpoint.cz/", ResponseNamespace="http://isds.czechpoint.cz/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dbStatus", Namespace="http://isds.czechpoint.cz/v20")]
        public tDbReqStatus GetPasswordInfo(string UserName, string Password, string WsUrl, string certificateHash, IsdsAuthenticatonType isdsAuthenticationType, string ixslpc, ref string cookieContainer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> pswExpDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool pswExpDateSpecified, [System.Xml.Serialization.XmlElementAttribute("pswExpDateSpecified")] out bool pswExpDateSpecified1) {
            // Only the login, the authentication kind, ixslpc and the cookie are sent; all the
            // outputs come from the response.
            object[] results = this.Invoke("GetPasswordInfo", new object[] {
                UserName,
                Password,
                WsUrl,
                certificateHash,
                isdsAuthenticationType,
                ixslpc,
                cookieContainer});
            cookieContainer = ((string)(results[1]));
            // Casting a null entry to DateTime? yields null, so a nil expiry date comes through as
            // no value.
            pswExpDate = ((System.Nullable<System.DateTime>)(results[2]));
            // results[3] and results[4] follow the declaration order of the two bool outs; ProxyWs
            // passes on only results[4].
            pswExpDateSpecified = ((bool)(results[3]));
            pswExpDateSpecified1 = ((bool)(results[4]));
            return ((tDbReqStatus)(results[0]));
        }
    }
}
