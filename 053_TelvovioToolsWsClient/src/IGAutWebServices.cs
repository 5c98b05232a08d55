/*
 * Contract with a settable Ticket header, WsInfo in XML form, and a Login that takes thirteen
 * plain strings and returns a string rather than XML.
 */
using System.Web.Services.Protocols;
using Telvovio.General.WebService;
using System.Xml;

namespace Telvovio.Tools.WsClient
{
  public interface IGAutWebServices
  {
    GSoapHeaderTicket Ticket { get; set; }
    string Login(string faze, string verze, string subVerze, string revize, string revizeGin, string revizeSes, string rezim, string loginWin, string compName, string user, string ixsIns, string ixsZmp, string datetimeAkt);
    XmlNode WsInfo(XmlNode requestXml);
  }
}
