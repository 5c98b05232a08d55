/*
 * Tests of the WSDL generator on an ASMX service served by a local HTTP server. ServiceWsdl writes
 * a minimal service description with one operation whose request and response carry open content
 * (s:any), plus a ticket header with its own schema and message. Schema writes a one-element
 * schema named Xrg. The first test checks the rewritten WSDL: an import per operation schema,
 * references to Xrg in place of s:any, and the ticket removed. The second checks the error code
 * each failing step gives, read through InnerCode.
 */
using System.Xml;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tools.WsClient.Tests
{
    public class WsdlGeneratorTests
    {
        private const string Wsdl = "http://schemas.xmlsoap.org/wsdl/";
        private const string Xsd = "http://www.w3.org/2001/XMLSchema";
        /// <summary>
        /// Target namespace of the service schema; the test finds the rewritten schema by it.
        /// </summary>
        private const string Tns = "http://www.telvovio.example/ws/xrg-pod/v_1.0.0.0";

        /// <summary>The WSDL that ASP.NET writes for an XRG service: operations with open content, a ticket header.</summary>
        private static string ServiceWsdl(bool openContent = true) =>
$@"<?xml version=""1.0"" encoding=""utf-8""?>
<wsdl:definitions targetNamespace=""{Tns}"" xmlns:wsdl=""{Wsdl}"" xmlns:s=""{Xsd}""
    xmlns:soap=""http://schemas.xmlsoap.org/wsdl/soap/"" xmlns:tns=""{Tns}"">
  <wsdl:types>
    <s:schema elementFormDefault=""qualified"" targetNamespace=""{Tns}"">
      <s:element name=""Prijeti-zadosti""><s:complexType><s:sequence>
        <s:element name=""requestXml""><s:complexType><s:sequence>{(openContent ? "<s:any/>" : "<s:element name=\"x\" type=\"s:string\"/>")}</s:sequence></s:complexType></s:element>
      </s:sequence></s:complexType></s:element>
      <s:element name=""Prijeti-zadostiResponse""><s:complexType><s:sequence>
        <s:element name=""result""><s:complexType><s:sequence>{(openContent ? "<s:any/>" : "<s:element name=\"y\" type=\"s:string\"/>")}</s:sequence></s:complexType></s:element>
      </s:sequence></s:complexType></s:element>
    </s:schema>
    <s:schema targetNamespace=""http://www.telvovio.cz/xrg/ticket/v_1.0.0""><s:element name=""Ticket"" type=""s:string""/></s:schema>
  </wsdl:types>
  <wsdl:message name=""Prijeti-zadostiSoapIn""><wsdl:part name=""parameters"" element=""tns:Prijeti-zadosti""/></wsdl:message>
  <wsdl:message name=""Prijeti-zadostiTicket""><wsdl:part name=""Ticket"" element=""tns:Ticket""/></wsdl:message>
  <wsdl:binding name=""PodSoap"" type=""tns:PodSoap"">
    <wsdl:operation name=""Prijeti-zadosti""><wsdl:input>
      <soap:body use=""literal""/><soap:header message=""tns:Prijeti-zadostiTicket"" part=""Ticket"" use=""literal""/>
    </wsdl:input></wsdl:operation>
  </wsdl:binding>
</wsdl:definitions>";

        /// <summary>
        /// With a null namespace the targetNamespace attribute is left out, which the second test
        /// serves as a failing schema.
        /// </summary>
        private static string Schema(string targetNamespace) =>
            $@"<xs:schema xmlns:xs=""{Xsd}""{(targetNamespace == null ? "" : $@" targetNamespace=""{targetNamespace}""")}><xs:element name=""Xrg""/></xs:schema>";

        /// <summary>
        /// Prefixes for the XPath queries, bound to the WSDL, XML Schema and WSDL SOAP namespaces.
        /// </summary>
        private static XmlNamespaceManager Namespaces(XmlNode root)
        {
            var ns = new XmlNamespaceManager(root.OwnerDocument.NameTable);
            ns.AddNamespace("wsdl", Wsdl);
            ns.AddNamespace("xsd", Xsd);
            ns.AddNamespace("soap", "http://schemas.xmlsoap.org/wsdl/soap/");
            return ns;
        }

        [Fact]
        public void CreateWsdl_ImportsEachOperationSchemaInPlaceOfOpenContentAndDropsTheTicket()
        {
            using (var server = new LocalHttpServer())
            {
                // CreateWsdl is given the bare service address, and the description is served at
                // that address plus ?wsdl.
                server.Add("pod.asmx?wsdl", ServiceWsdl());
                // Operation schemas are served under xsd/ as the service name, the operation name
                // in lower case, and request or response; the imports checked below point at these
                // paths.
                server.Add("xsd/pod.prijeti-zadosti.request.xsd", Schema("urn:pod:prijeti-zadosti:request"));
                server.Add("xsd/pod.prijeti-zadosti.response.xsd", Schema("urn:pod:prijeti-zadosti:response"));

                XmlNode root = new GWsdlGenerator().CreateWsdl(server.BaseUrl + "pod.asmx");

                var ns = Namespaces(root);
                XmlNode schema = root.SelectSingleNode($"wsdl:types/xsd:schema[@targetNamespace='{Tns}']", ns);
                XmlNodeList imports = schema.SelectNodes("xsd:import", ns);
                // Three imports in order: the shared data-type schema at xsd/gin.datove-typy.xsd,
                // then the operation's request schema and its response schema.
                Assert.Equal(3, imports.Count);
                Assert.Equal(server.BaseUrl + "xsd/gin.datove-typy.xsd", ((XmlElement)imports[0]).GetAttribute("schemaLocation"));
                Assert.Equal(server.BaseUrl + "xsd/pod.prijeti-zadosti.request.xsd", ((XmlElement)imports[1]).GetAttribute("schemaLocation"));
                // The response import is checked by its namespace, the targetNamespace of the
                // served schema.
                Assert.Equal("urn:pod:prijeti-zadosti:response", ((XmlElement)imports[2]).GetAttribute("namespace"));
                // the open content of each operation becomes a reference to Xrg of the operation's own namespace
                Assert.Equal("urn:pod:prijeti-zadosti:request", schema.Attributes["xmlns:pod1"].Value);
                // The prefixes are numbered in import order: pod1 for the request schema, pod2 for
                // the response.
                Assert.Equal("pod1:Xrg", ((XmlElement)schema.SelectSingleNode("xsd:element[@name='Prijeti-zadosti']//xsd:element[@ref]", ns)).GetAttribute("ref"));
                Assert.Equal("pod2:Xrg", ((XmlElement)schema.SelectSingleNode("xsd:element[@name='Prijeti-zadostiResponse']//xsd:element[@ref]", ns)).GetAttribute("ref"));
                Assert.Null(schema.SelectSingleNode(".//xsd:any", ns));
                // the ticket schema, its message and the SOAP header are gone
                Assert.Single(root.SelectNodes("wsdl:types/xsd:schema", ns));
                Assert.Null(root.SelectSingleNode("wsdl:message[@name='Prijeti-zadostiTicket']", ns));
                Assert.Null(root.SelectSingleNode("//soap:header", ns));
                Assert.NotNull(root.SelectSingleNode("wsdl:message[@name='Prijeti-zadostiSoapIn']", ns));
            }
        }

        [Fact]
        public void CreateWsdl_FailsWithTheCodeOfTheStepThatCannotBeDone()
        {
            using (var server = new LocalHttpServer())
            {
                // Here pod.asmx serves a request schema without targetNamespace and no response
                // schema; fixed.asmx has typed elements instead of open content.
                server.Add("pod.asmx?wsdl", ServiceWsdl());
                server.Add("xsd/pod.prijeti-zadosti.request.xsd", Schema(null));
                server.Add("fixed.asmx?wsdl", ServiceWsdl(openContent: false));
                var generator = new GWsdlGenerator();

                Assert.Equal(23200091, InnerCode(() => generator.CreateWsdl(server.BaseUrl + "pod.svc")));      // not an .asmx
                Assert.Equal(23200093, InnerCode(() => generator.CreateWsdl(server.BaseUrl + "none.asmx")));    // no WSDL (404)
                // no open-content operation: found when the first import is placed in front of the first operation
                GException import = (GException)Assert.Throws<GException>(() => generator.CreateWsdl(server.BaseUrl + "fixed.asmx")).InnerException;
                // The outer code is not asserted here. Its inner 23200100 from the import step
                // wraps the 23200097 of the missing open content.
                Assert.Equal(23200100, import.Code);
                Assert.Equal(23200097, ((GException)import.InnerException).Code);
                Assert.Equal(23200107, InnerCode(() => generator.CreateWsdl(server.BaseUrl + "pod.asmx")));     // schema without targetNamespace
            }
        }

        /// <summary>
        /// Every failure must come out as 23200092 with the step's own GException inside. The
        /// helper returns that inner code, e.g. 23200091 for a .svc address.
        /// </summary>
        private static int InnerCode(System.Action call)
        {
            GException outer = Assert.Throws<GException>(call);
            Assert.Equal(23200092, outer.Code);
            return Assert.IsAssignableFrom<GException>(outer.InnerException).Code;
        }
    }
}
