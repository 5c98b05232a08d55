using Telvovio.General;
using System;
using System.Collections.Generic;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Class representing signature policy used for signature. Policy can be identified by Oid or alternatively by URL.
  /// </summary>
  [Serializable]
  public class GSignaturePolicy
  {
    public string OID;
    public string Url;
    /// <summary>
    /// Exposed to TypeScript as a byte array rather than a number list.
    /// </summary>
    [GTypeScript(Type = "Uint8Array")]
    public byte[] Data;
    public string Description;
    /// <summary>
    /// OID takes precedence; Url is used only when OID is null or empty, and both empty yields Url.
    /// </summary>
    public string Identifier
    {
      get
      {
        if (string.IsNullOrEmpty(OID))
        {
          return Url;
        }
        return OID;
      }
    }
    /// <summary>
    /// Referenced documentation
    /// </summary>
    public List<string> DocumentationReferences = new List<string>();
  }
}
