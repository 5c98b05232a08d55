/*
 * Holds the commitment receipt header sent with a commitment request: a decision time, a decision
 * text and an identity, written by XmlSerializer as elements in the set order, with Id written as
 * an attribute.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [Serializable]
  [XmlType(Namespace = "http://schemas.biztalk.org/btf-2-0/receipts")]
  public class GMs2014CommitmentReceipt : IGObject
  {
    /// <summary>
    /// new DateTime() is DateTime.MinValue, so an unset time is still serialized rather than left
    /// out.
    /// </summary>
    private DateTime m_dtDecidedAt = new DateTime();
    private string m_sDecision = null;
    private string m_sIdentity = null;

    private string m_sId = null;

    [XmlElement(ElementName = "decidedAt", Order = 0)]
    public DateTime DecidedAt
    {
      get { return m_dtDecidedAt; }
      set { m_dtDecidedAt = value; }
    }

    [XmlElement(ElementName = "decision", Order = 1)]
    public string Decision
    {
      get { return m_sDecision; }
      set { m_sDecision = value; }
    }

    [XmlElement(ElementName = "identity", Order = 2)]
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
