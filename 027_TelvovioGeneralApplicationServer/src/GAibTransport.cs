using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Kind of a failed answer of the AIB gateway; the gateway may name it in the x-telvovio-error
  /// header.
  /// </summary>
  internal enum GAibErrors
  {
    Ok,
    AibOtherError,
    LicenseError
  }

  /// <summary>JSON settings of the AIB method requests and responses (their concrete types travel with them).</summary>
  internal static class GAibJsonSettings
  {
    internal static readonly JsonSerializerSettings AibJsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
  }

  /// <summary>Headers naming the tenant of a call to the AIB gateway.</summary>
  internal static class AibTenantFormatter
  {
    internal static void AddMultitenantHeaders(MultipartContent multipart, IGTenant tenant)
    {
      if (tenant == null)
        return;
      multipart.Headers.Add("x-telvovio-tenant", tenant.Tenant);
      multipart.Headers.Add("x-telvovio-resolved-tenant", tenant.ResolvedTenant);
    }
  }

  /// <summary>A secret handed with an AIB request: its path and value as JSON; the secret is disposed.</summary>
  internal static class GAibRequestSecret
  {
    internal static string SerializeAndDispose(IPasswordSecret secret)
    {
      using (secret)
      {
        return JsonConvert.SerializeObject(new { secret.Path, Secret = secret.Exists ? secret.Secret : null });
      }
    }
  }

  /// <summary>
  /// The file streams that travel with an AIB request or response object, kept beside the object
  /// (the method objects declare none themselves). An object without streams has an empty set.
  /// </summary>
  internal sealed class GBlobFilesSafeWrapper
  {
    private static readonly ConditionalWeakTable<object, GBlobFilesSafeWrapper> s_oWrappers = new ConditionalWeakTable<object, GBlobFilesSafeWrapper>();

    private GTransportStreams m_oStreams;

    internal static GBlobFilesSafeWrapper Wrap(object logicObject) => s_oWrappers.GetValue(logicObject, _ => new GBlobFilesSafeWrapper());

    internal GTransportStreams Streams
    {
      get => m_oStreams ?? (m_oStreams = GTransportStreams.Create(null, false));
      set => m_oStreams = value;
    }
  }
}
