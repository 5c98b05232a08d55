/*
 * Defines the commitment request message as three headers and one body member, written without a
 * wrapper element. The headers ask for no message protection, while the body and the contract as a
 * whole ask for signing and encryption. Each member starts as an empty instance, so a freshly
 * built request has all four parts.
 */
using System.ServiceModel;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [MessageContract(IsWrapped = false, ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
  public class GMs2014SendCommitmentRequest : IGObject
  {
    [MessageHeader(Name = "endpoints", Namespace = "http://schemas.biztalk.org/btf-2-0/endpoints", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Endpoints Endpoints = new GMs2014Endpoints();

    [MessageHeader(Name = "properties", Namespace = "http://schemas.biztalk.org/btf-2-0/properties", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014Properties Properties = new GMs2014Properties();

    [MessageHeader(Name = "commitmentReceipt", Namespace = "http://schemas.biztalk.org/btf-2-0/receipts", ProtectionLevel = System.Net.Security.ProtectionLevel.None)]
    public GMs2014CommitmentReceipt CommitmentReceipt = new GMs2014CommitmentReceipt();

    [MessageBodyMember(Namespace = "http://ms14xsd.mssf.cz/", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
    public GMs2014Document Document = new GMs2014Document();
  }
}
