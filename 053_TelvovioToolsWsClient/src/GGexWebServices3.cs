/*
 * Calls a set of document-literal SOAP operations, each passing a caller-built XML element through
 * unchanged and returning the response element. The constructor fixes the endpoint, ticket header
 * and timeout. Every operation method then goes through the inherited Invoke, which serializes the
 * request node as the SOAP body, attaches the ticket from the Ticket property as a header and
 * deserializes the reply. The ticket field is the only state the methods share. Because the header
 * is declared as both in and out, one call can replace the ticket used by the calls after it. No
 * method builds or inspects XML itself, so callers own the shape of every request.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.General;
using Telvovio.General.WebService;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;



namespace Telvovio.Tools.WsClient
{
/// <summary>
/// The debugger steps over these proxy methods, and the designer category makes the class open as
/// code rather than in a designer.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute()]
public class GGexWebServices3: Microsoft.Web.Services3.WebServicesClientProtocol, IGObject, IGGexWebServices {
    
    /// <summary>
    /// This ticket is sent as a SOAP header on each call. The header attributes reach it through
    /// the Ticket property, whose name they give as a string, not through this field.
    /// </summary>
    private GSoapHeaderTicket m_oTicket;
    
    public GGexWebServices3(string url, GSoapHeaderTicket ticket, int timeout) {
        this.Url = url;
        this.m_oTicket = ticket;
        // A null ticket is accepted, and calls then go out without the header. A non-null ticket
        // is marked MustUnderstand, so the receiver has to process it or answer with a fault.
        if ((m_oTicket != null))
        {
            this.m_oTicket.MustUnderstand = true;
        }
       // Timeout is the inherited web client property, in milliseconds. Each synchronous call
       // below waits at most that long for the service.
       this.Timeout = timeout;
    }

    public GSoapHeaderTicket Ticket {
        get {
            return this.m_oTicket;
        }
        // A ticket assigned here keeps its own MustUnderstand value, since only the constructor
        // forces it to true. Because the header is in and out, the framework can also call this
        // setter with a ticket header returned by the service.
        set {
            this.m_oTicket = value;
        }
    }

	/// <summary>
	/// In-out means the Ticket value is written into the request headers, and a Ticket header in
	/// the response is copied back through the property. Literal bare style with an empty
	/// SOAPAction puts the caller's node into the body as the whole request, so its element name
	/// and namespace must already match what the service expects.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode CreateMessage([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The string passed to Invoke has to equal this method's name, because Invoke finds the
        // method's SOAP attributes by that name; renaming the method alone would break the call.
        object[] results = this.Invoke("CreateMessage", new object[] {
                    requestXml});
        // A bare reply carries a single body element, which is the only result, at index 0. A SOAP
        // fault is raised from Invoke as an exception before this line runs.
        return ((System.Xml.XmlNode)(results[0]));
    }

    [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode DummyOperation([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The reply is still received and deserialized, but it is thrown away. This method returns
        // null whatever the service sends back.
        this.Invoke("DummyOperation", new object[] {
                    requestXml});
        return null;
    }
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode MessageDownload([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The call runs on the calling thread and blocks until the reply arrives or Timeout
        // elapses.
        object[] results = this.Invoke("MessageDownload", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode SignedMessageDownload([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // All calls on this object share one ticket instance, so a ticket header returned by an
        // earlier call is the one sent here.
        object[] results = this.Invoke("SignedMessageDownload", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode SignedSentMessageDownload([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The request node is sent as is with no check here, so errors in its content show up only
        // as faults from the service.
        object[] results = this.Invoke("SignedSentMessageDownload", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

    [System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode CreateMultipleMessage([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // Transport failures, such as a timeout or an HTTP error, surface from Invoke as
        // exceptions, and nothing is retried.
        object[] results = this.Invoke("CreateMultipleMessage", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode CheckDataBox([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The cast relies on the deserializer producing an XmlNode for the reply element, which
        // this method's return type requests.
        object[] results = this.Invoke("CheckDataBox", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode FindDataBox([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The service response is returned to the caller of FindDataBox.
        object[] results = this.Invoke("FindDataBox", new object[] {
                    requestXml});
        // Only the first result slot is read.
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode GetDeliveryInfo([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // As with the other operations, the ticket header may come back changed in this reply.
        object[] results = this.Invoke("GetDeliveryInfo", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode GetListOfReceivedMessages([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The call's side effects and exceptions reach the caller. The return value is the service
        // response.
        object[] results = this.Invoke("GetListOfReceivedMessages", new object[] {
                    requestXml});
        // The returned node is whatever element the service put in the body; its meaning is left
        // to the caller.
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode GetListOfSentMessages([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The operation name given to Invoke matches the method name, keeping Invoke's lookup by
        // name intact.
        object[] results = this.Invoke("GetListOfSentMessages", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }
  
	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode GetSignedDeliveryInfo([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The header and body rules are the same as for the other calls; only the operation name
        // differs.
        object[] results = this.Invoke("GetSignedDeliveryInfo", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode MarkMessageAsDownloaded([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // A fault from the service reaches the caller as an exception rather than as a returned
        // node.
        object[] results = this.Invoke("MarkMessageAsDownloaded", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode MessageEnvelopeDownload([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The request element is serialized as the body without changes.
        object[] results = this.Invoke("MessageEnvelopeDownload", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode VerifyMessage([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // The reply node is handed back without any processing.
        object[] results = this.Invoke("VerifyMessage", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }

	[System.Web.Services.Protocols.SoapHeaderAttribute("Ticket", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("",Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public System.Xml.XmlNode ConfirmDelivery([System.Xml.Serialization.XmlAnyElementAttribute()] System.Xml.XmlNode requestXml) {
        // This method blocks for at most Timeout, and the ticket can be refreshed by its reply
        // like every other call.
        object[] results = this.Invoke("ConfirmDelivery", new object[] {
                    requestXml});
        return ((System.Xml.XmlNode)(results[0]));
    }
}
}
