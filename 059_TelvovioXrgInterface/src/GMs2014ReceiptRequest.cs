/*
 * Describes one requested receipt: the addresses to send it to and the time it should be sent by;
 * unlike the other header types, it has no Id attribute.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [Serializable]
  [XmlType(Namespace = "http://schemas.biztalk.org/btf-2-0/services")]
  public class GMs2014ReceiptRequest : IGObject
  {
    private string[] m_asSendTo = null;
    /// <summary>
    /// SendBy defaults to DateTime.MinValue and is written even when it is never set.
    /// </summary>
    private DateTime m_dtSendBy = new DateTime();

    [XmlArray(ElementName = "sendTo", Order = 0)]
    [XmlArrayItem("address", IsNullable = false)]
    public string[] SendTo
    {
      get { return m_asSendTo; }
      set { m_asSendTo = value; }
    }

    [XmlElement(ElementName = "sendBy", Order = 1)]
    public DateTime SendBy
    {
      get { return m_dtSendBy; }
      set { m_dtSendBy = value; }
    }
  }
}
