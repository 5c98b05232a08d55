/*
 * Builds WCF bindings for a SOAP endpoint from an authentication type, a transport-security
 * choice, an HTTPS flag and message size options. GetBinding either sets up a BasicHttpBinding and
 * passes it through SetBindingCommonProperties, or, for username authentication without the HTTPS
 * text-password case, returns a GPasswordTextBinding or GPasswordDigestBinding built from the
 * remaining options. Every size setting first goes through GetMaxMessageSize, so 0 and negative
 * inputs mean fixed limits. GetSoapNamespace pulls the envelope namespace out of an
 * EnvelopeVersion's string form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Telvovio.General.WcfInterface
{
  public class GWcfCommon : IGObject
  {
    #region Enums

    /// <summary>
    /// GetBinding compares these values with ==, so a combined value such as 3 matches no branch
    /// and the Identity/Windows path falls back to Windows credentials.
    /// </summary>
    public enum TransportSecurityType
    {
      None = 0,
      HttpBasic = 1,
      HttpDigest = 2,
      Certificate = 4
    }

    #endregion

    #region Binding

    /// <summary>
    /// The archive, encoder and MTOM-path arguments reach only the custom bindings, and
    /// transportSecurity is read only on the Identity/Windows path. Any failure, including the
    /// unsupported-type exception from the default branch, is rethrown wrapped in GException
    /// 23200002.
    /// </summary>
    public static Binding GetBinding(bool isClient, GCommon.AuthenticationType authenticationType, GWcfCommon.TransportSecurityType transportSecurity, bool useHttps, bool usePasswordText, bool useDefaultEncoder, bool archiveRawData, string archivePath, int maxMessageSize, bool useMtom, string mtomPath)
    {
      try
      {
        BasicHttpBinding binding = null;

        switch (authenticationType)
        {
          case GCommon.AuthenticationType.Anonymous:
          case GCommon.AuthenticationType.None:
            binding = new BasicHttpBinding();
            // Without HTTPS the binding keeps its default security mode and plain HTTP.
            if (useHttps)
            {
              binding.Security.Mode = BasicHttpSecurityMode.Transport;
              binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            }
            SetBindingCommonProperties(binding, maxMessageSize, useMtom);
            break;
          case GCommon.AuthenticationType.UsernameRnd:
          case GCommon.AuthenticationType.UsernameTimestamp:
            // Both custom bindings are returned directly and receive maxMessageSize and useMtom
            // themselves, so SetBindingCommonProperties is not applied to them.
            if (usePasswordText)
            {
              // Password je v textu v message
              if (useHttps)
              {
                binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportWithMessageCredential);
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                SetBindingCommonProperties(binding, maxMessageSize, useMtom);
              }
              else
              {
                return new GPasswordTextBinding(useDefaultEncoder, isClient, archiveRawData, archivePath, maxMessageSize, useMtom, mtomPath);
              }
            }
            else
            {
              // Password hash v message
              return new GPasswordDigestBinding(useHttps, useDefaultEncoder, isClient, archiveRawData, archivePath, maxMessageSize, useMtom, mtomPath);
            }
            break;
          case GCommon.AuthenticationType.Identity:
          case GCommon.AuthenticationType.Windows:
            binding = new BasicHttpBinding();
            // Without HTTPS, TransportCredentialOnly still carries the HTTP credentials, but over
            // plain HTTP.
            binding.Security.Mode = useHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly;
            if (transportSecurity == TransportSecurityType.HttpBasic)
              binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            else if (transportSecurity == TransportSecurityType.HttpDigest)
              binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Digest;
            else if (transportSecurity == TransportSecurityType.Certificate)
              binding.Security.Transport.ClientCredentialType = isClient ? HttpClientCredentialType.Certificate : HttpClientCredentialType.None;
            else
              binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            SetBindingCommonProperties(binding, maxMessageSize, useMtom);
            break;
          default:
            throw new GNotImplementedException(23200001);
        }
        return binding;
      }
      catch (Exception ex)
      {
        throw new GException(23200002, ThisAssembly, ex);
      }
    }

    #endregion

    #region Utility
    /// <summary>
    /// The limit is normalized first, then used for both the received-message limit and the buffer
    /// size; for example 0 sets both to 65536 and -5 sets both to int.MaxValue.
    /// </summary>
    public static void SetBindingCommonProperties(BasicHttpBinding binding, int maxMessageSize, bool useMtom)
    {
      maxMessageSize = GWcfCommon.GetMaxMessageSize(maxMessageSize);
      binding.MaxReceivedMessageSize = maxMessageSize;
      binding.MaxBufferSize = maxMessageSize;
      if (useMtom)
      {
        // The buffer size matches the message limit; the pool size is raised only, never lowered,
        // so it is at least the message limit when MTOM is used.
        binding.MaxBufferPoolSize = Math.Max(binding.MaxBufferPoolSize, maxMessageSize);
        // MaxBufferSize already equals maxMessageSize here, so this Max leaves it unchanged.
        binding.MaxBufferSize = Math.Max(binding.MaxBufferSize, maxMessageSize);
        binding.MessageEncoding = WSMessageEncoding.Mtom;
      }
    }

    /// <summary>
    /// Pool and buffer sizes are only raised to the normalized limit, never lowered, and the same
    /// element is returned so calls can be chained.
    /// </summary>
    public static MtomMessageEncodingBindingElement SetMtomBindingElementCommonProperties(MtomMessageEncodingBindingElement bindingElement, int maxMessageSize)
    {
      maxMessageSize = GWcfCommon.GetMaxMessageSize(maxMessageSize);
      bindingElement.MaxReadPoolSize = Math.Max(bindingElement.MaxReadPoolSize, maxMessageSize);
      bindingElement.MaxWritePoolSize = Math.Max(bindingElement.MaxWritePoolSize, maxMessageSize);
      bindingElement.MaxBufferSize = Math.Max(bindingElement.MaxBufferSize, maxMessageSize);
      return bindingElement;
    }

    #endregion

    #region Misc
    public static string GetSoapNamespace(EnvelopeVersion version)
    {
      var soapVersion = version.ToString();
      var tmpStart = soapVersion.IndexOf('(') + 1;
      var tmpEnd = soapVersion.LastIndexOf(')');
      // With no '(' tmpStart is 0, and with no ')' tmpEnd is -1; that, or empty parentheses
      // (tmpStart == tmpEnd), ends in GException 23200003.
      if (tmpStart < tmpEnd)
        return soapVersion.Substring(tmpStart, tmpEnd - tmpStart);
      else
        throw new GException(23200003, ThisAssembly);
    }

    /// <summary>
    /// Maps 0 to 65536, keeps positive values unchanged and maps any negative value to
    /// int.MaxValue.
    /// </summary>
    public static int GetMaxMessageSize(int maxMessageSize)
    {
      if (maxMessageSize == 0)
        return 65536; // WCF Default, Non Wcf specified
      else if (maxMessageSize > 0)
        return maxMessageSize;
      else
        return int.MaxValue; /* Max in WCF */
    }

    #endregion

    #region Properties

    private static Assembly ThisAssembly => typeof(GWcfCommon).Assembly;

    #endregion
  }
}
