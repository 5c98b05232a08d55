<%-- Stand-in for the XRG notice-board service "ude" (binding WebServicesXrgUdeSoap, namespace
     http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0) that 053's GUdeWebServices3 and wstest (054) call; the XRG services
     are outside this project. This folder is a site of the IIS stand-in:
       mono stubs/IisSiteHost/bin/Debug/net48/IisSiteHost.exe --root stubs/XrgStandIn --port 8080
     It serves Ws-info only: the answer holds the text of the request it is sent (ws-info.xml here is such a request).
     The service's other methods (Seznam-desek, Detail-dokumentu …) are not served: a call to one gets a SOAP fault. --%>
<%@ WebService Language="C#" Class="UdeStandIn" %>
using System.Web.Services;
using System.Xml;

[WebService(Namespace = "http://www.telvovio.example/ws/xrg-ude/v_1.0.0.0")]
public class UdeStandIn : WebService
{
    [WebMethod(MessageName = "Ws-info")]
    [return: System.Xml.Serialization.XmlElement("Ws-infoResult")]
    public XmlNode WsInfo(XmlNode requestXml)
    {
        XmlElement answer = new XmlDocument().CreateElement("Ws-info", "urn:answer");
        answer.InnerText = "request: " + requestXml.InnerText;
        return answer;
    }
}
