//using Telvovio.General.WcfInterface.Contracts;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
//using Messages = Telvovio.General.WcfInterface.Messages;

namespace Telvovio.General.WcfInterface
{
  public abstract class GWcfClientBase<T> : IGObject, IDisposable where T : class
  {
    #region inicializace
    /// <summary>
    /// Serialises building, releasing and using the channel factory, so a property change can't
    /// close the factory while CreateChannel is taking a channel from it.
    /// </summary>
    private readonly object m_coInstanceLock = new object();
    /// <summary>
    /// Built lazily on first use and set back to null whenever a setting that shapes the binding,
    /// endpoint or credentials changes, so the next channel is made from a factory rebuilt with the
    /// current values.
    /// </summary>
    private volatile ChannelFactory<T> m_oChannelFactory;

    protected GWcfClientBase()
    {
      // The validation callback is static and process-wide, so only the first instance to get here
      // registers its handler; later instances leave it in place, and the registered handler reads
      // AllowUnstrustedSslCertificate of the instance that registered it.
      if (ServicePointManager.ServerCertificateValidationCallback == null)
        ServicePointManager.ServerCertificateValidationCallback += OnValidateRemoteCertificate;
    }

    ~GWcfClientBase()
    {
      // With disposing false only the flag is set; the factory is left alone on the finalizer
      // path.
      Dispose(false);
    }
    #endregion
    #region vlastnosti
    private ChannelFactory<T> ChannelFactory
    {
      get
      {
        // Callers reach this through CreateChannel, which holds m_coInstanceLock, so the null
        // check and creation do not race with ReleaseChannelFactory.
        if (m_oChannelFactory == null)
          m_oChannelFactory = CreateChannelFactory();
        return m_oChannelFactory;
      }
    }

    public string Url
    {
      get { return m_sUrl; }
      // Compared trimmed and ignoring case, so changing only letter case or surrounding spaces
      // keeps the current factory.
      set { SetChannelProperty(ref m_sUrl, value, true); }
    }

    private bool UseHttps
    {
      // Picks HTTPS purely from the scheme prefix; this drives both the binding and whether
      // SetSecurityProtocol touches the process-wide protocol.
      get { return Url.StartsWith("https", StringComparison.OrdinalIgnoreCase); }
    }

    public string User
    {
      get { return m_sUser; }
      set { SetChannelProperty(ref m_sUser, value); }
    }

    public string Password
    {
      get { return m_sPassword; }
      set { SetChannelProperty(ref m_sPassword, value); }
    }
    public bool PasswordText
    {
      get { return m_bPasswordText; }
      set { SetChannelProperty(ref m_bPasswordText, value); }
    }

    private GCommon.AuthenticationType AuthenticationType
    {
      get
      {
        // An empty User or either HTTP auth flag means transport-level identity; a User equal to
        // GCommon.AnonymousLogin in any case means anonymous; any other user gets None, which
        // SetClientCredentials treats as message-level user name and password.
        if (User == string.Empty || HttpBasic || HttpDigest)
          return GCommon.AuthenticationType.Identity;

        if (string.Compare(User, GCommon.AnonymousLogin, true) == 0)
          return GCommon.AuthenticationType.Anonymous;

        return GCommon.AuthenticationType.None;
      }
    }

    private GWcfCommon.TransportSecurityType TransportSecurity
    {
      get
      {
        // Checked in order, so HttpBasic wins over HttpDigest, and a certificate counts only when
        // identity authentication is in effect, e.g. User "" with Certificate set gives
        // Certificate.
        if (HttpBasic)
          return GWcfCommon.TransportSecurityType.HttpBasic;
        if (HttpDigest)
          return GWcfCommon.TransportSecurityType.HttpDigest;
        if (AuthenticationType == GCommon.AuthenticationType.Identity
            && Certificate != null)
          return GWcfCommon.TransportSecurityType.Certificate;

        return GWcfCommon.TransportSecurityType.None;
      }
    }
    public TimeSpan Timeout
    {
      get { return m_tsTimeout; }
      // Not routed through SetChannelProperty, because it is applied per channel in CreateChannel;
      // a new value takes effect on the next channel without rebuilding the factory.
      set { m_tsTimeout = value; }
    }
    public int MaxMessageSize
    {
      get { return m_nMaxMessageSize; }
      set { SetChannelProperty(ref m_nMaxMessageSize, value); }
    }

    public bool UseMtom
    {
      get { return m_bUseMtom; }
      set { SetChannelProperty(ref m_bUseMtom, value); }
    }

    public bool AllowUnstrustedSslCertificate
    {
      get { return m_bAllowUnstrustedSslCertificate; }
      // Read at validation time, so a change applies to the next TLS handshake without rebuilding
      // the factory.
      set { m_bAllowUnstrustedSslCertificate = value; }
    }

    public bool HandleExceptions
    {
      get { return m_bHandleExceptions; }
      set { m_bHandleExceptions = value; }
    }

    public bool HttpBasic
    {
      get { return m_bHttpBasic; }
      set
      {
        SetChannelProperty(ref m_bHttpBasic, value);
        // Basic and digest exclude each other: turning one on clears the other, and both changes
        // go through SetChannelProperty so the factory is released.
        if (m_bHttpBasic && m_bHttpDigest)
          SetChannelProperty(ref m_bHttpDigest, false);
      }
    }
    public bool HttpDigest
    {
      get { return m_bHttpDigest; }
      set
      {
        SetChannelProperty(ref m_bHttpDigest, value);
        if (m_bHttpBasic && m_bHttpDigest)
          SetChannelProperty(ref m_bHttpBasic, false);
      }
    }

    /// <summary>
    /// Certifikat pro Identity
    /// </summary>
    public X509Certificate2 Certificate
    {
      get { return m_oCertificate; }
      set { SetChannelProperty(ref m_oCertificate, value); }
    }

    /// <summary>
    /// Prazdne znamena default - nepouzije se SetSecurityProtocol()
    /// </summary>
    public string SecurityProtocol
    {
      get { return m_sSecurityProtocol; }
      set { SetChannelProperty(ref m_sSecurityProtocol, value, true); }
    }
    /// <summary>
    /// Handed to GWcfClientBehavior when the factory is built; adding or removing headers does not
    /// by itself release the factory.
    /// </summary>
    public List<MessageHeader> MessageHeaders { get; } = new List<MessageHeader>(1);

    public string MtomPath
    {
      get { return m_sMtomPath; }
      set { SetChannelProperty(ref m_sMtomPath, value); }
    }

    private string m_sUrl = string.Empty;
    private string m_sUser = string.Empty;
    private string m_sPassword = string.Empty;
    private bool m_bPasswordText;
    private int m_nMaxMessageSize;
    private bool m_bUseMtom;

    private bool m_bDisposed;
    private bool m_bAllowUnstrustedSslCertificate;
    public TimeSpan m_tsTimeout = TimeSpan.FromMinutes(1.0);
    private bool m_bHandleExceptions = true;
    /// <summary>
    /// Captured once, when this closed generic type is initialised, so SetSecurityProtocol can
    /// restore the process-wide protocol as it was at that moment.
    /// </summary>
    private static readonly SecurityProtocolType m_eDefaultSecurityProtocol = ServicePointManager.SecurityProtocol;
    private string m_sSecurityProtocol = string.Empty;

    private bool m_bHttpBasic;
    private bool m_bHttpDigest;
    private X509Certificate2 m_oCertificate;
    private string m_sMtomPath = string.Empty;
    private static System.Reflection.Assembly ThisAssembly { get { return typeof(GWcfClientBase<T>).Assembly; } }
    #endregion
    #region metody

    #region Dispose

    public void Dispose()
    {
      Dispose(true);
      // Nothing is left for the finalizer to do after an explicit dispose.
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
      // Repeat calls do nothing.
      if (m_bDisposed)
        return;
      if (disposing)
      {
        // Same lock as CreateChannel and SetChannelProperty, so disposing cannot close the factory
        // while a channel is being created.
        lock (m_coInstanceLock)
        {
          ReleaseChannelFactory();
        }
      }
      m_bDisposed = true;
    }
    #endregion

    protected T CreateChannel()
    {
      try
      {
        lock (m_coInstanceLock)
        {
          // The first call after construction or after a property change builds the factory here.
          T oChannel = ChannelFactory.CreateChannel();
          ((IClientChannel)oChannel).OperationTimeout = Timeout;
          ((IClientChannel)oChannel).Faulted += OnFaulted;

          return oChannel;
        }
      }
      catch (Exception e)
      {
        if (!(e is GException))
          e = new GException(23200020, ThisAssembly, e);
        throw e;
      }
    }
    /// <summary>
    /// Nastavi IsClientFault a text chyby
    /// </summary>
    /// <param name="e"></param>
    /// <returns></returns>
    protected Exception HandleException(Exception e)
    {
      // With handling switched off the caller gets the original exception back untouched.
      if (!HandleExceptions)
        return e;

      return GWcfClient.ProcessException(e, this is GAut01ServiceClient);
    }

    private ChannelFactory<T> CreateChannelFactory()
    {
      try
      {
        // Runs before the binding is built, because it may change the process-wide TLS protocol
        // used by the new factory's HTTPS connections.
        SetSecurityProtocol();
        ChannelFactory<T> retVal = new ChannelFactory<T>(GetBinding(), GetEndpoint());
        retVal.Endpoint.EndpointBehaviors.Add(new GWcfClientBehavior(MessageHeaders));
        // Runs last, because it looks up the ClientCredentials behavior on the endpoint that the
        // factory has just created.
        SetClientCredentials(retVal);
        return retVal;
      }
      catch (Exception e)
      {
        if (!(e is GException))
          e = new GException(23200019, ThisAssembly, e);
        throw e;
      }
    }

    private void ReleaseChannelFactory()
    {
      try
      {
        if (m_oChannelFactory != null)
        {
          // A faulted factory must be aborted; Close is used only otherwise, and a Close that
          // throws falls back to Abort.
          if (m_oChannelFactory.State == CommunicationState.Faulted)
            m_oChannelFactory.Abort();
          else
            m_oChannelFactory.Close();
        }
      }
      catch
      {
        m_oChannelFactory.Abort();
      }
      finally
      {
        // Cleared even when closing fails, so the ChannelFactory getter always rebuilds
        // afterwards.
        m_oChannelFactory = null;
      }
    }

    private void SetChannelProperty<U>(ref U oldValue, U newValue, bool ignoreCase = false)
    {
      try
      {
        bool changed = false;
        // Strings compare trimmed, with null treated as empty, so setting Password from "abc" to "
        // abc" counts as no change and leaves the stored value as it is.
        if (typeof(U) == typeof(string))
        {
          string newPropertyValue = newValue == null ? string.Empty : newValue.ToString().Trim();
          changed = string.Compare(oldValue.ToString(), newPropertyValue, ignoreCase) != 0;
        }
        else if (typeof(U) == typeof(X509Certificate2))
        {
          var oldCert = oldValue as X509Certificate2;
          var newCert = newValue as X509Certificate2;

          // Certificates compare by thumbprint, so two instances of the same certificate count as
          // equal and two nulls count as equal.
          changed = string.Compare(oldCert?.Thumbprint, newCert?.Thumbprint, ignoreCase) != 0;
        }
        else
        {
          changed = !EqualityComparer<U>.Default.Equals(oldValue, newValue);
        }

        // Only a real change releases the factory and stores the value, and both happen under the
        // lock so a channel is never taken from a factory built with mixed settings.
        if (changed)
        {
          lock (m_coInstanceLock)
          {
            // Release existing channel now.
            ReleaseChannelFactory();

            oldValue = newValue;
          }
        }
      }
      catch (Exception e)
      {
        throw new GException(23200021, ThisAssembly, e);
      }
    }

    private EndpointAddress GetEndpoint()
    {
      // An empty Url gets its own error before EndpointAddress parses it; a malformed URI is
      // wrapped with a different code.
      if (Url == string.Empty)
        throw new GException(23200022, ThisAssembly);
      try
      {
        return new EndpointAddress(Url);
      }
      catch (Exception e)
      {
        throw new GException(23200023, ThisAssembly, e);
      }
    }

    private Binding GetBinding()
    {
      // podpis se vynechava v GParameters.SetClientCredentials()
      var ret = GWcfCommon.GetBinding(true, AuthenticationType, TransportSecurity, UseHttps, PasswordText, true, false, null, MaxMessageSize, UseMtom, MtomPath);

      // With MTOM on, the standard MTOM encoder is swapped for GMessageEncodingBindingElement at
      // the same index, which keeps the element order with the transport still last; if no MTOM
      // encoder is found the binding is returned as built.
      if (UseMtom)
      {
        BindingElementCollection coll = ret.CreateBindingElements();
        var originalMtomEncoder = coll.Find<MtomMessageEncodingBindingElement>();
        if (originalMtomEncoder != null)
        {
          // Remove the default message encoding at the index found
          var indexMtom = coll.IndexOf(originalMtomEncoder);
          coll.RemoveAt(indexMtom);

          // Inser at the index replacing the default message encoder
          coll.Insert(indexMtom, new GMessageEncodingBindingElement(false, true, false, null, MaxMessageSize, UseMtom, MtomPath));
          ret = new CustomBinding(coll);
        }
      }
      return ret;
    }

    private void SetClientCredentials(ChannelFactory<T> channelFactory)
    {
      try
      {
        ClientCredentials oBehavior = channelFactory.Endpoint.Behaviors.Find<ClientCredentials>();
        switch (AuthenticationType)
        {
          case GCommon.AuthenticationType.None:
            // None with PasswordText sends the user name and password through the standard
            // behavior; otherwise the standard behavior is removed before
            // GPasswordDigestClientCredentials is added, because the behavior collection holds one
            // entry per type.
            if (PasswordText)
            {
              oBehavior.UserName.UserName = User;
              oBehavior.UserName.Password = Password;
            }
            else
            {
              oBehavior = new GPasswordDigestClientCredentials(User, Password);
              channelFactory.Endpoint.Behaviors.Remove(typeof(ClientCredentials));
              channelFactory.Endpoint.Behaviors.Add(oBehavior);
            }
            break;
          // Basic uses the UserName credentials, digest uses HttpDigest with impersonation
          // allowed, and the fallback sends the current Windows default network credentials.
          case GCommon.AuthenticationType.Identity:
            if (HttpBasic)
            {
              oBehavior.UserName.UserName = User;
              oBehavior.UserName.Password = Password;
            }
            else if (HttpDigest)
            {
              oBehavior.HttpDigest.ClientCredential.UserName = User;
              oBehavior.HttpDigest.ClientCredential.Password = Password;
              oBehavior.HttpDigest.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
            }
            else
              oBehavior.Windows.ClientCredential = CredentialCache.DefaultNetworkCredentials;
            oBehavior.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
            break;
          case GCommon.AuthenticationType.Anonymous: break;
        }
        // Attached to whichever behavior is in effect at this point, including the replacement
        // made for the None case.
        if (Certificate != null)
          oBehavior.ClientCertificate.Certificate = Certificate;
      }
      catch (Exception e)
      {
        throw new GException(23200024, ThisAssembly, e);
      }
    }

    private void SetSecurityProtocol()
    {
      // Plain HTTP never touches the process-wide protocol.
      if (!UseHttps)
        return;

      // Skipped while the global protocol still matches the startup value and no protocol is
      // configured; otherwise the configured text is parsed, and a SystemDefault result maps back
      // to the captured startup value, e.g. after another setting left the global protocol
      // changed.
      if (ServicePointManager.SecurityProtocol != m_eDefaultSecurityProtocol || SecurityProtocol != string.Empty)
      {
        SecurityProtocolType oSecurityProtocol = GCommon.ParseEnum(SecurityProtocol, true, SecurityProtocolType.SystemDefault);
        if (ServicePointManager.SecurityProtocol != oSecurityProtocol)
          ServicePointManager.SecurityProtocol = oSecurityProtocol == SecurityProtocolType.SystemDefault ? m_eDefaultSecurityProtocol : oSecurityProtocol;
      }
    }
    private bool OnValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
      try
      {
        // No policy errors means accept; a missing remote certificate is always rejected, and
        // other errors are rejected unless AllowUnstrustedSslCertificate is set.
        if (sslPolicyErrors != SslPolicyErrors.None)
          // Remote Certificate is not available is never allowed, otherwise, ae01 would accept every connection
          if (sslPolicyErrors.HasFlag(SslPolicyErrors.RemoteCertificateNotAvailable) || !AllowUnstrustedSslCertificate)
          {
            // Builds the error text from the certificate subject, one line per policy flag with
            // its resource text, and one line per chain status.
            StringBuilder oText = new StringBuilder();
            if (certificate != null)
            {
              oText.Append(" [ ");
              oText.Append(certificate.Subject);
              oText.Append(" ]");
            }
            oText.AppendLine();
            if (sslPolicyErrors.HasFlag(SslPolicyErrors.RemoteCertificateNotAvailable))
            {
              oText.Append("RemoteCertificateNotAvailable - ");
              oText.AppendLine(GResources.GetResourceText(ThisAssembly, 23230001, true));
            }
            if (sslPolicyErrors.HasFlag(SslPolicyErrors.RemoteCertificateNameMismatch))
            {
              oText.Append("RemoteCertificateNameMismatch - ");
              oText.AppendLine(GResources.GetResourceText(ThisAssembly, 23230002, true));
            }

            // chain.ChainStatus
            if (sslPolicyErrors.HasFlag(SslPolicyErrors.RemoteCertificateChainErrors) && chain != null && chain.ChainStatus != null && chain.ChainStatus.Length > 0)
            {
              foreach (var status in chain.ChainStatus)
              oText.AppendLine(string.Format("{0} - {1}", status.Status.ToString("f"), status.StatusInformation != null ? status.StatusInformation.Trim() : string.Empty));
            }

            // When any text was gathered, the rejection is raised as a GException carrying that
            // text instead of a plain false.
            if (oText.Length > 1)
              throw new GException(23200075, ThisAssembly, oText.ToString());
            return false;
          }

        return true;
      }
      catch (Exception e)
      {
        // Errors raised while building the message are wrapped like the rejection, so the caller
        // always gets a GException.
        if (!(e is GException))
          e = new GException(23200076, ThisAssembly, e);
        throw e;
      }
    }

    /// <summary>
    /// Po vyhozeni vyjimky z objektu Canceluje napojeni na server
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="eventArgs"></param>
    private static void OnFaulted(object sender, EventArgs eventArgs)
    {
      // Static, because it only needs the sender, which is the channel it was attached to in
      // CreateChannel.
      ICommunicationObject oCommunicationObject = sender as ICommunicationObject;
      if (oCommunicationObject != null)
        oCommunicationObject.Abort();
    }
    #endregion
  }
}
