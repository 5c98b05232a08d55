/*
 * Downloads the WSDL of an .asmx service and rewrites it. Each top-level schema element whose
 * nested sequence holds an xsd:any gets three things: an import of a per-operation XSD, found by
 * naming convention and downloaded to learn its target namespace; a namespace prefix; and a
 * reference to that schema's Xrg element in place of the xsd:any. A shared data-types XSD is
 * imported as well, and ticket-related schemas, messages and SOAP headers are stripped.
 * Intermediate values are computed lazily through private properties and cached in fields. Release
 * clears that cache after each run but keeps the rewritten document, so SaveWsdl can still write
 * it out.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml;
using Microsoft.CSharp;
using System.IO;
using System.Net;
using System.Reflection;

using Telvovio.General;


namespace Telvovio.Tools.WsClient
{
/// <summary>
/// One instance handles one conversion at a time, because the cached fields all belong to the URL
/// currently being processed.
/// </summary>
public class GWsdlGenerator : IGObject
{
    private string m_sUrl;
    /// <summary>
    /// This field holds the downloaded and then edited WSDL. Release leaves it in place, so it is
    /// still available after CreateWsdl returns.
    /// </summary>
    private XmlDocument m_oWsdlDocument;
    private XmlNamespaceManager m_oNamespaceManager;
    private XmlNode m_oSchemaNode;
    private XmlNodeList m_oSchemaNodes;
    private string m_sXsdPrefix;
    private string m_sXsdLocation;
    /// <summary>
    /// This is an optional base location for the XSD files, set before CreateWsdl. It survives
    /// Release and therefore also applies to later runs.
    /// </summary>
    private string m_sSchemaLocation;
    private string m_sServiceShortcut;


private string Url
{
    get
    {
        return m_sUrl;
    }
}
private XmlDocument WsdlDocument
{
    get
    {
        return m_oWsdlDocument;
    }
}
private XmlNamespaceManager NamespaceManager
{
    get
    {
        // The manager is built on first use from the loaded document, so the WSDL must be fetched
        // before this property is read. The prefixes it registers serve XPath only and need not
        // match the document's own prefixes.
        if (m_oNamespaceManager == null)
            m_oNamespaceManager = GetNamespaceManager();

        return (m_oNamespaceManager);
    }
}
private string WsdlNamespace
{
    // These are the standard WSDL 1.1, XML Schema and SOAP 1.1 and 1.2 binding namespaces, used
    // for XPath and for creating new schema nodes.
    get { return ("http://schemas.xmlsoap.org/wsdl/"); }
}
private string XsdNamespace
{
    get { return ("http://www.w3.org/2001/XMLSchema"); }
}
private string SoapNamespace
{
    get { return ("http://schemas.xmlsoap.org/wsdl/soap/"); }
}
private string Soap12Namespace
{
    get { return ("http://schemas.xmlsoap.org/wsdl/soap12/"); }
}
private XmlNode SchemaNode
{
    get
    {
        if (m_oSchemaNode == null)
            m_oSchemaNode = GetSchemaNode();

        return (m_oSchemaNode);
    }
}
private XmlNodeList SchemaNodes
{
    get
    {
        if (m_oSchemaNodes == null)
            m_oSchemaNodes = GetSchemaNodes();

        return (m_oSchemaNodes);
    }
}
private string XsdPrefix
{
    get
    {
        // This is the prefix the WSDL root already uses for XML Schema, so inserted import and
        // element nodes carry the same prefix as the existing markup.
        if (m_sXsdPrefix == null)
            m_sXsdPrefix = GetXsdPrefix();

        return (m_sXsdPrefix);
    }
}
private string XsdLocation
{
    get
    {
        if (m_sXsdLocation == null)
            m_sXsdLocation = GetXsdLocation();

        return (m_sXsdLocation);
    }
}
public string SchemaLocation
{
    get { return (m_sSchemaLocation); }
    set { m_sSchemaLocation = value; }
}
private string ServiceShortcut
{
    get
    {
        if (m_sServiceShortcut == null)
            m_sServiceShortcut = GetServiceShortcut();

        return (m_sServiceShortcut);
    }
}
private static Assembly ThisAssembly
{
    get { return (typeof(GWsdlGenerator).Assembly); }
}



#region PUBLIC METHODS
// ================================================================================

/// <summary>
/// It obtains the WSDL document and saves it to the local storage.
/// </summary>
public void CreateWsdl(string url, string filePath)
{
    // CreateWsdl leaves the edited document in its field after its own Release, and that document
    // is what SaveWsdl writes out.
    CreateWsdl(url);
    SaveWsdl(filePath);
} // CreateWsdl
/// <summary>
/// It obtains the WSDL document.
/// </summary>
public XmlNode CreateWsdl(string url)
{
    // Release runs in finally, so the cached values are cleared on failure as well as on success,
    // and the next call recomputes them for its own URL.
    try
        {
        // The trimmed URL is stored while it is being tested, and every later lazy property is
        // derived from it. Both argument errors are thrown inside the try, so they reach the
        // caller wrapped in the 23200092 GException.
        if (url == null || (m_sUrl = url.Trim()) == string.Empty)
            throw new GArgumentNullException(23200090, "url");
        // The .asmx suffix check, made case-insensitive by ToLower, is what allows
        // GetServiceShortcut to cut off the last five characters.
        if (!Url.ToLower().EndsWith(".asmx"))
            throw new GArgumentException(23200091, "url");

        // The order matters. The document must be loaded before any lazy property reads it, and
        // the shared data-types import is added first so that it stays ahead of the per-operation
        // imports added in the loop.
        ObtainStandardWsdl();
        AddSchemaImport(XsdLocation + "gin.datove-typy.xsd", "http://www.telvovio.cz/xrg/gin/datove-typy/v_1.0.0.0");
        CreateMethodsDefinitions();
        RemoveTicketDefinitions();
        return (WsdlDocument.DocumentElement);
        }
    catch (Exception ex)
        {
        throw new GException(23200092, ThisAssembly, ex);
        } // try...catch
    finally { Release(); }
} // CreateWsdl
// -------------------------------------------------------------------------
private void CreateMethodsDefinitions()
{
    try
        {
        string sSchemaLocation = string.Empty;
        string sTargetNamespace = string.Empty;
        string sNamespacePrefix = string.Empty;

        for (int i = 0; i < SchemaNodes.Count; i++)
            {
            sSchemaLocation = GetSchemaLocation(SchemaNodes[i]);
            sTargetNamespace = GetTargetNamespace(sSchemaLocation);
            // Example: with the shortcut mysvc, the first matching element gets the prefix mysvc1
            // and the second gets mysvc2. Each namespace comes from downloading the XSD at the
            // derived location.
            sNamespacePrefix = ServiceShortcut + (i + 1).ToString();
            // The prefix is declared on the schema node before the reference that uses it is
            // written, so prefix:Xrg resolves.
            AddNamespaceDefinition(sNamespacePrefix, sTargetNamespace);
            AddSchemaImport(sSchemaLocation, sTargetNamespace);
            AddXrgDefinition(SchemaNodes[i], sNamespacePrefix);
            } // for (int i = 0; i < SchemaNodes.Count; i++)
        }
    catch (Exception ex)
        {
        // GExceptions raised by the helpers pass through unchanged, and any other exception is
        // wrapped with this method's code.
        if (!(ex is GException))
            ex = new GException(23200103, ThisAssembly, ex);
        throw (ex);
        } // try...catch
} // CreateMethodsDefinitions
// -------------------------------------------------------------------------
private void Release()
{
    // Setting these fields back to null makes each lazy property recompute from the next URL and
    // document.
    m_sUrl = null;
    m_oNamespaceManager = null;
    m_oSchemaNode = null;
    m_oSchemaNodes = null;
    m_sXsdPrefix = null;
    m_sXsdLocation = null;
    m_sServiceShortcut = null;
} // Release

#endregion // PUBLIC METHODS

#region PRIVATE METHODS
// ================================================================================

private void ObtainStandardWsdl()
{
    try
        {
        HttpWebRequest httpRequest;
        WebResponse httpResponse;

        // Appending ?wsdl asks the .asmx endpoint for its generated service description.
        httpRequest = (HttpWebRequest)WebRequest.Create(Url + "?wsdl");
        httpResponse = httpRequest.GetResponse();

        m_oWsdlDocument = new XmlDocument();
        using (Stream stream = httpResponse.GetResponseStream())
            {
            m_oWsdlDocument.Load(stream);
            }
        httpResponse.Close();
        }
    catch (Exception ex)
        {
        throw new GException(23200093, ThisAssembly, ex, Url);
        } // try...catch
} // ObtainStandardWsdl
// -------------------------------------------------------------------------
private XmlNamespaceManager GetNamespaceManager()
{
    string sNamespace = WsdlDocument.DocumentElement.GetAttribute("targetNamespace");
    XmlNamespaceManager oNamespaceManager;

    // The root's targetNamespace is required, because it becomes the tns prefix and is also the
    // value GetSchemaNode matches the service's own schema against.
    if (string.IsNullOrWhiteSpace(sNamespace) == true)
        throw new GException(23200094, ThisAssembly);

    oNamespaceManager = new XmlNamespaceManager(WsdlDocument.NameTable);
    oNamespaceManager.AddNamespace("tns", sNamespace);
    oNamespaceManager.AddNamespace("wsdl", WsdlNamespace);
    oNamespaceManager.AddNamespace("xsd", XsdNamespace);
    oNamespaceManager.AddNamespace("soap", SoapNamespace);
    oNamespaceManager.AddNamespace("soap12", Soap12Namespace);
    return (oNamespaceManager);
} // GetNamespaceManager
// -------------------------------------------------------------------------
private XmlNode GetSchemaNode()
{
    try
        {
        // Of the schemas under wsdl:types, this picks the one whose targetNamespace equals the
        // targetNamespace of the definitions element.
        XmlNode oSchemaNode = WsdlDocument.SelectSingleNode(
            "/wsdl:definitions/wsdl:types/xsd:schema" +
            "[/wsdl:definitions/@targetNamespace=@targetNamespace]",
            NamespaceManager);

        if (oSchemaNode == null)
            throw new GException(23200095, ThisAssembly);
        return (oSchemaNode);
        }
    catch (Exception ex)
        {
        if (!(ex is GException))
            ex = new GException(23200096, ThisAssembly, ex);
        throw (ex);
        } // try...catch
} // GetSchemaNode
// -------------------------------------------------------------------------
private XmlNodeList GetSchemaNodes()
{
    try
        {
        // The expression matches top-level elements shaped element, complexType, sequence,
        // element, complexType, sequence, any. These are the elements that later get an Xrg
        // reference, and at least one is required.
        XmlNodeList oSchemaNodes = SchemaNode.SelectNodes(
            "./xsd:element[xsd:complexType/xsd:sequence/xsd:element/xsd:complexType/xsd:sequence/xsd:any]",
            NamespaceManager);

        if (oSchemaNodes == null || oSchemaNodes.Count < 1)
            throw new GException(23200097, ThisAssembly);
        return (oSchemaNodes);
        }
    catch (Exception ex)
        {
        if (!(ex is GException))
            ex = new GException(23200098, ThisAssembly, ex);
        throw (ex);
        } // try...catch
} // GetSchemaNodes
// -------------------------------------------------------------------------
private string GetXsdPrefix()
{
    return (WsdlDocument.DocumentElement.GetPrefixOfNamespace(XsdNamespace));
} // GetXsdPrefix
// -------------------------------------------------------------------------
private string GetXsdLocation()
{
    string sResult = string.Empty;

    // Example: for a URL ending in a/b/MySvc.asmx with no SchemaLocation set, the result is
    // a/b/xsd/. A location that is given is trimmed and gets a trailing slash if it lacks one.
    if (string.IsNullOrWhiteSpace(m_sSchemaLocation) == true)
        sResult = Url.Substring(0, Url.LastIndexOf('/') + 1) + @"xsd/";
    else
        {
        sResult = m_sSchemaLocation.Trim();
        if (sResult.EndsWith("/") == false)
            sResult += "/";
        }
    return (sResult);
} // GetXsdLocation
// -------------------------------------------------------------------------
private string GetServiceShortcut()
{
    int iPosition = Url.LastIndexOf('/') + 1;
    // Example: for a/b/MySvc.asmx the last slash is at index 3, so the position is 4 and the
    // length is 14 - 4 - 5 = 5, which gives MySvc, lowercased to mysvc.
    return (Url.Substring(iPosition, Url.Length - iPosition - 5).ToLower());
} // GetServiceShortcut
// -------------------------------------------------------------------------
private string GetSchemaLocation(XmlNode node)
{
    string sMethodName = node.Attributes["name"].Value.ToLower();
    bool bResponse = sMethodName.EndsWith("response");
    if (bResponse)
        sMethodName = sMethodName.Substring(0, sMethodName.Length - 8);
    // Example, with the shortcut mysvc: an element named CreateResponse becomes create with the
    // response flag set, which gives the location followed by mysvc.create.response.xsd. An
    // element named Ws-info gets no shortcut, which gives ws-info.request.xsd. The 8 characters
    // removed are the length of response.
    return ($"{XsdLocation}{(sMethodName.StartsWith("ws-info") ? string.Empty : ServiceShortcut + ".")}{sMethodName}.{(bResponse ? "response" : "request")}.xsd");
} // GetSchemaLocation
// -------------------------------------------------------------------------
private void AddSchemaImport(string schemaLocation, string targetNamespace)
{
    try
        {
        XmlElement oElement = WsdlDocument.CreateElement(XsdPrefix, "import", XsdNamespace);

        oElement.SetAttribute("schemaLocation", schemaLocation);
        oElement.SetAttribute("namespace", targetNamespace);
        // Every import is inserted right before the first matching element, so successive imports
        // keep the order in which they were added and all sit ahead of the elements that refer to
        // them.
        SchemaNode.InsertBefore(oElement, SchemaNodes[0]);
        }
    catch (Exception ex)
        {
        throw new GException(23200100, ThisAssembly, ex, schemaLocation);
        } // try...catch
} // AddSchemaImport
// -------------------------------------------------------------------------
private void AddNamespaceDefinition(string prefix, string namespaceUri)
{
    try
        {
        // The declaration uses the reserved xmlns namespace and is placed on the schema element
        // itself, which scopes the prefix to this schema.
        XmlAttribute oAttribute = WsdlDocument.CreateAttribute(@"xmlns", prefix, @"http://www.w3.org/2000/xmlns/");

        oAttribute.Value = namespaceUri;
        SchemaNode.Attributes.Append(oAttribute);
        }
    catch (Exception ex)
        {
        throw new GException(23200101, ThisAssembly, ex, namespaceUri);
        } // try...catch
} // AddNamespaceDefinition
// -------------------------------------------------------------------------
private void AddXrgDefinition(XmlNode node, string prefix)
{
    try
        {
        XmlNode oNode = node.SelectSingleNode("./xsd:complexType/xsd:sequence/xsd:element/xsd:complexType/xsd:sequence/xsd:any", NamespaceManager);

        if (oNode != null)
            {
            XmlElement oElement = WsdlDocument.CreateElement(XsdPrefix, "element", XsdNamespace);

            oElement.SetAttribute("ref", prefix + ":Xrg");
            oNode.ParentNode.AppendChild(oElement);
            // The new reference is appended as the last child of the same sequence, and the
            // xsd:any is then removed, so the imported Xrg element takes the place of the open
            // content.
            oNode.ParentNode.RemoveChild(oNode);
            }
        }
    catch (Exception ex)
        {
        throw new GException(23200102, ThisAssembly, ex);
        } // try...catch
} // AddXrgDefinition
// -------------------------------------------------------------------------
private string GetTargetNamespace(string url)
{
    string sNamespace = string.Empty;

    try
        {
        HttpWebRequest httpRequest;
        WebResponse httpResponse;

        // Each matching element costs one extra HTTP request to fetch its XSD.
        httpRequest = (HttpWebRequest)WebRequest.Create(url);
        httpResponse = httpRequest.GetResponse();

        using (Stream stream = httpResponse.GetResponseStream())
            {
            using (XmlTextReader oReader = new XmlTextReader(stream))
                {
                while (oReader.Read())
                    {
                    // Reading stops at the first element at depth 0, the root of the XSD, so the
                    // rest of the file is not read.
                    if (oReader.NodeType == XmlNodeType.Element && oReader.Depth == 0)
                        {
                        sNamespace = oReader.GetAttribute("targetNamespace");
                        break;
                        } // if (oReader.NodeType == XmlNodeType.Element && oReader.Depth == 0)
                    } // while (oReader.Read())
                } // using (XmlTextReader oReader = new XmlTextReader(stream))
            } // using (Stream stream = httpResponse.GetResponseStream())
        }
    catch (Exception ex)
        {
        throw new GException(23200106, ThisAssembly, ex, url);
        } // try...catch

    // A missing or blank targetNamespace raises its own error. That check sits outside the try, so
    // the error is not wrapped again.
    if (string.IsNullOrWhiteSpace(sNamespace) == true)
        throw new GException(23200107, ThisAssembly, url);

    return (sNamespace);
} // GetTargetNamespace
// -------------------------------------------------------------------------
private void RemoveTicketDefinitions()
{
    try
        {
        // odebrat schema elementy s ticketem
        XmlNode oNode1 = WsdlDocument.SelectSingleNode("/wsdl:definitions/wsdl:types/xsd:schema" +
            "[@targetNamespace = 'http://www.telvovio.cz/xrg/ticket/v_1.0.0']",
            NamespaceManager);
        // Each of these schemas is optional, and a WSDL without it is left unchanged.
        if (oNode1 != null)
            oNode1.ParentNode.RemoveChild(oNode1);
        XmlNode oNode2 = WsdlDocument.SelectSingleNode("/wsdl:definitions/wsdl:types/xsd:schema" +
            "[@targetNamespace = 'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd']",
            NamespaceManager);
        if (oNode2 != null)
            oNode2.ParentNode.RemoveChild(oNode2);

        // odebrat definice zprav s ticketem
        XmlNodeList oMessages = SchemaNode.SelectNodes("/wsdl:definitions/wsdl:message", NamespaceManager);
        // The absolute path is evaluated from the document root even though SchemaNode is the
        // context node, so every wsdl:message is checked. The match on the Ticket suffix is
        // case-sensitive.
        foreach (XmlNode oMsg in oMessages)
            {
            if (oMsg.Attributes["name"].Value.EndsWith("Ticket"))
                oMsg.ParentNode.RemoveChild(oMsg);
            }

        // odebrat definice soap hlaviček
        XmlNodeList oSoapHeaders = SchemaNode.SelectNodes("/wsdl:definitions//soap:header[@part = 'Ticket']", NamespaceManager);
        // Headers that refer to the Ticket part are removed from every binding at any depth, first
        // for SOAP 1.1 and then for SOAP 1.2.
        foreach (XmlNode oHeader in oSoapHeaders)
            oHeader.ParentNode.RemoveChild(oHeader);
        XmlNodeList oSoap12Headers = SchemaNode.SelectNodes("/wsdl:definitions//soap12:header[@part = 'Ticket']", NamespaceManager);
        foreach (XmlNode oHeader in oSoap12Headers)
            oHeader.ParentNode.RemoveChild(oHeader);
        }
    catch (Exception ex)
        {
        throw new GException(23200099, ThisAssembly, ex);
        } // try...catch
} // RemoveTicketDefinitions
// -------------------------------------------------------------------------
private void SaveWsdl(string filePath)
{
    try
        {
        // A blank path is rejected, and like any save error it reaches the caller wrapped in the
        // 23200105 GException. An existing file at the path is overwritten.
        if (string.IsNullOrWhiteSpace(filePath) == true)
            throw new GArgumentNullException(23200104, "filePath");
        WsdlDocument.Save(filePath);
        }
    catch (Exception ex)
        {
        throw new GException(23200105, ThisAssembly, ex);
        } // try...catch
} // SaveWsdl

#endregion // PRIVATE METHODS
} // public class GWsdlGenerator
} // namespace Telvovio.Tools.WsClient
