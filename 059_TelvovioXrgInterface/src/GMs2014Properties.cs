/*
 * Holds the message properties header: identity, send time, expiry time and topic, serialized as
 * elements in the set order, with Id written as an attribute.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [Serializable]
  [XmlType(Namespace = "http://schemas.biztalk.org/btf-2-0/properties")]
  public class GMs2014Properties : IGObject
  {
    private string m_sIdentity = null;
    /// <summary>
    /// Both times default to DateTime.MinValue and are written even when they are never set.
    /// </summary>
    private DateTime m_dtSentAt = new DateTime();
    private DateTime m_dtExpiresAt = new DateTime();
    private string m_sTopic = null;

    private string m_sId = null;

    [XmlElement(ElementName = "identity", Order = 0)]
    public string Identity
    {
      get { return m_sIdentity; }
      set { m_sIdentity = value; }
    }

    [XmlElement(ElementName = "sentAt", Order = 1)]
    public DateTime SentAt
    {
      get { return m_dtSentAt; }
      set { m_dtSentAt = value; }
    }

    [XmlElement(ElementName = "expiresAt", Order = 2)]
    public DateTime ExpiresAt
    {
      get { return m_dtExpiresAt; }
      set { m_dtExpiresAt = value; }
    }

    /// <summary>
    /// This is the value GMs2014Common.GetOperationType reads from a saved envelope to decide
    /// between a document send and a commitment send.
    /// </summary>
    [XmlElement(ElementName = "topic", Order = 3)]
    public string Topic
    {
      get { return m_sTopic; }
      set { m_sTopic = value; }
    }

    [XmlAttribute]
    public string Id
    {
      get { return m_sId; }
      set { m_sId = value; }
    }
  }
}
