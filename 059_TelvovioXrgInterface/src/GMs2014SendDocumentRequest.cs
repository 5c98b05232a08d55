/*
 * Defines the document request message as endpoints, properties and services headers plus the
 * document body, with no wrapper element. The headers ask for no protection, while the body must
 * be signed and encrypted.
 */
using System.ServiceModel;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [MessageContract(IsWrapped = false, ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
  public class GMs2014SendDocumentRequest : IGObject
  {
    [MessageHeader(Name = "endpoints", Namespace = "http://schemas.biztalk.org/btf-2-0/endpoints", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Endpoints Endpoints = new GMs2014Endpoints();

    [MessageHeader(Name = "properties", Namespace = "http://schemas.biztalk.org/btf-2-0/properties", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Properties Properties = new GMs2014Properties();

    /// <summary>
    /// The services header carries the delivery and commitment receipt requests, and both are
    /// absent until they are set.
    /// </summary>
    [MessageHeader(Name = "services", Namespace = "http://schemas.biztalk.org/btf-2-0/services", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Services Services = new GMs2014Services();

    [MessageBodyMember(Namespace = "http://ms14xsd.mssf.cz/", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
    public GMs2014Document Document = new GMs2014Document();
  }
}
