using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Tools.WsClient
{
  /// <summary>
  /// Request of a "simple" XRG operation (xrg-gin-simple): the attributes and child elements of the
  /// request document's root become the content of the operation element that the proxy method names
  /// (e.g. Najdi-esu-ico), so the input file may carry any root element.
  /// </summary>
  public class GWseSimpleWsRequest3 : IGObject
  {
    public GWseSimpleWsRequest3()
    {
    }

    public GWseSimpleWsRequest3(XmlNode request)
    {
      XmlElement root = request is XmlDocument document ? document.DocumentElement : request as XmlElement;
      if (root == null)
        return;
      List<XmlAttribute> attributes = new List<XmlAttribute>();
      foreach (XmlAttribute attribute in root.Attributes)
      {
        if (attribute.Prefix != "xmlns" && attribute.Name != "xmlns")
          attributes.Add(attribute);
      }
      List<XmlElement> elements = new List<XmlElement>();
      foreach (XmlNode child in root.ChildNodes)
      {
        if (child is XmlElement element)
          elements.Add(element);
      }
      this.Attributes = attributes.ToArray();
      this.Elements = elements.ToArray();
    }

    [XmlAnyAttribute]
    public XmlAttribute[] Attributes { get; set; }

    [XmlAnyElement]
    public XmlElement[] Elements { get; set; }
  }
}
