/*
 * Defines the document reply: endpoints, properties and a delivery receipt as unprotected headers,
 * plus the document body, which is signed and encrypted and unwrapped like the requests. Each part
 * starts as an empty instance.
 */
using System.ServiceModel;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [MessageContract(IsWrapped = false, ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
  public class GMs2014SendDocumentResponse : IGObject
  {
    [MessageHeader(Name = "endpoints", Namespace = "http://schemas.biztalk.org/btf-2-0/endpoints", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Endpoints Endpoints = new GMs2014Endpoints();

    [MessageHeader(Name = "properties", Namespace = "http://schemas.biztalk.org/btf-2-0/properties", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Properties Properties = new GMs2014Properties();

    /// <summary>
    /// The delivery receipt header takes the place of the request's services header;
    /// GMs2014Client.SendDocument returns this object, but Call ignores it.
    /// </summary>
    [MessageHeader(Name = "deliveryReceipt", Namespace = "http://schemas.biztalk.org/btf-2-0/receipts", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014DeliveryReceipt DeliveryReceipt = new GMs2014DeliveryReceipt();

    [MessageBodyMember(Namespace = "http://ms14xsd.mssf.cz/", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
    public GMs2014Document Document = new GMs2014Document();
  }
}
