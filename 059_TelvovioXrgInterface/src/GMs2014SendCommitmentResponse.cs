/*
 * Defines the commitment reply as a message contract with no headers or body members, so nothing
 * is read from it.
 */
using System.ServiceModel;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [MessageContract(IsWrapped = false, ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign)]
  public class GMs2014SendCommitmentResponse : IGObject
  {
  }
}
