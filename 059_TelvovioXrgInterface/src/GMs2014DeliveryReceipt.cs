/*
 * Holds the delivery receipt header returned in a document response: the receive time and an
 * identity as ordered elements, with Id written as an attribute.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [Serializable]
  [XmlType(Namespace = "http://schemas.biztalk.org/btf-2-0/receipts")]
  public class GMs2014DeliveryReceipt : IGObject
  {
    private DateTime m_dtRecievedAt = new DateTime();
    private string m_sIdentity = null;

    private string m_sId = null;

    /// <summary>
    /// The element is read and written under exactly this name, so changing it changes the XML that
    /// is expected.
    /// </summary>
    [XmlElement(ElementName = "recievedAt", Order = 0)]
    public DateTime RecievedAt
    {
      get { return m_dtRecievedAt; }
      set { m_dtRecievedAt = value; }
    }

    [XmlElement(ElementName = "identity", Order = 1)]
    public string Identity
    {
      get { return m_sIdentity; }
      set { m_sIdentity = value; }
    }

    [XmlAttribute]
    public string Id
    {
      get { return m_sId; }
      set { m_sId = value; }
    }
  }
}
