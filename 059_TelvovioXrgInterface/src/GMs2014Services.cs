/*
 * Holds the services header that lists which receipts the sender asks for, plus an Id attribute.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [Serializable]
  [XmlType(Namespace = "http://schemas.biztalk.org/btf-2-0/services")]
  public class GMs2014Services : IGObject
  {
    /// <summary>
    /// Both requests start null, and XmlSerializer leaves out a null element, so a header built
    /// without setting them contains neither element.
    /// </summary>
    private GMs2014ReceiptRequest m_oDeliveryReceipt = null;
    private GMs2014ReceiptRequest m_oCommitmentReceipt = null;

    private string m_sId = null;

    [XmlElement(ElementName = "deliveryReceiptRequest", Order = 0)]
    public GMs2014ReceiptRequest DeliveryReceipt
    {
      get { return m_oDeliveryReceipt; }
      set { m_oDeliveryReceipt = value; }
    }

    [XmlElement(ElementName = "commitmentReceiptRequest", Order = 1)]
    public GMs2014ReceiptRequest CommitmentReceipt
    {
      get { return m_oCommitmentReceipt; }
      set { m_oCommitmentReceipt = value; }
    }

    [XmlAttribute]
    public string Id
    {
      get { return m_sId; }
      set { m_sId = value; }
    }
  }
}
