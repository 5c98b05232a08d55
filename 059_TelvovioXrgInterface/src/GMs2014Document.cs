/*
 * Carries the message body as raw XML nodes, so child elements and text are kept as read and
 * written back without a fixed schema.
 */
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Telvovio.Xrg.Interface
{
  [XmlType(Namespace = "http://ms14xsd.mssf.cz/")]
  public class GMs2014Document
  {
    private XmlNode[] m_aoChildNodes = null;

    [XmlText]
    [XmlAnyElement(Order = 0)]
    public XmlNode[] ChildNodes
    {
      get { return m_aoChildNodes; }
      set { m_aoChildNodes = value; }
    }
  }
}
