/*
 * Internal contract of XmlNode request and reply operations with a settable Ticket header. It
 * declares no WsInfo, so code that calls WsInfo through the sibling interfaces cannot do so
 * through this one.
 */
using System.Xml;
using System.Web.Services.Protocols;
using Telvovio.General.WebService;

namespace Telvovio.Tools.WsClient
{
  interface IGGexWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }

    XmlNode CreateMessage(XmlNode requestXml);

    XmlNode DummyOperation(XmlNode requestXml);

    XmlNode MessageDownload(XmlNode requestXml);

    /// <summary>
    /// SignedMessageDownload and SignedSentMessageDownload are distinct operations with identical
    /// signatures, so swapping them compiles without error.
    /// </summary>
    XmlNode SignedMessageDownload(XmlNode requestXml);

    XmlNode SignedSentMessageDownload(XmlNode requestXml);

    /// Datové schránky
    XmlNode CreateMultipleMessage(XmlNode requestXml);

    /// <summary>
    /// The members from CreateMultipleMessage down belong to the group named by the comment above
    /// and keep the XmlNode signature of the first five.
    /// </summary>
    XmlNode CheckDataBox(XmlNode requestXml);

    XmlNode FindDataBox(XmlNode requestXml);

    XmlNode GetDeliveryInfo(XmlNode requestXml);

    XmlNode GetListOfReceivedMessages(XmlNode requestXml);

    XmlNode GetListOfSentMessages(XmlNode requestXml);

    XmlNode GetSignedDeliveryInfo(XmlNode requestXml);

    XmlNode MarkMessageAsDownloaded(XmlNode requestXml);

    XmlNode MessageEnvelopeDownload(XmlNode requestXml);

    XmlNode VerifyMessage(XmlNode requestXml);

    XmlNode ConfirmDelivery(XmlNode requestXml);
  }
}
