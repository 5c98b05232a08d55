/*
 * Exposes IGXrgPokService to callers, with every operation running on its own channel obtained
 * from the inherited CreateChannel. Each method casts that channel to the service interface,
 * forwards the request element, closes the channel and returns the reply; EndSession and WakeUp
 * return nothing. Any exception along the way is passed to the inherited HandleException, and its
 * result is thrown.
 */
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
  /// <summary>
  /// Implements IGXrgPokService directly, so callers use it like any other implementation of that
  /// interface.
  /// </summary>
  public class GXrgPokServiceClient: GWcfClientBase<IGXrgPokService>, IGXrgPokService, IGObject 
  {
    #region Implementation of IGXrgPokService

    /// <summary>
    /// ZalozeniDokladu, SchvaleniDokladu and PotvrzeniDokladu below are separate calls on separate
    /// channels. This client does not link them in any way.
    /// </summary>
    public XmlElement ZalozeniDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          // Throws InvalidCastException into the catch if the channel object does not implement
          // IGXrgPokService.
          XmlElement returnValue = ((IGXrgPokService)proxy).ZalozeniDokladu(requestXml);
          // Runs only after a successful call. The reply is already held, so closing does not
          // affect it.
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        // HandleException supplies the exception that is thrown, so its type may differ from the
        // one caught.
        throw HandleException(ex);
      }
    }

    public XmlElement SchvaleniDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).SchvaleniDokladu(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement PotvrzeniDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).PotvrzeniDokladu(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards requestXml unchanged. No null or content check is made here.
    /// </summary>
    public XmlElement SeznamKontaci(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).SeznamKontaci(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SaldoPoplatkuPoplatnika and returns the reply element as the channel delivered
    /// it.
    /// </summary>
    public XmlElement SaldoPoplatkuPoplatnika(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).SaldoPoplatkuPoplatnika(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement SaldoPoplatkuVs(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).SaldoPoplatkuVs(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// A failure of either the call or Close is routed through HandleException. No retry happens
    /// here.
    /// </summary>
    public XmlElement TypPohledavkyDleVs(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).TypPohledavkyDleVs(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement WsInfo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgPokService)proxy).WsInfo(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// EndSession gets a new channel for itself rather than reusing one from an earlier call.
    /// </summary>
    public void EndSession()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgPokService)proxy).EndSession();
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public void WakeUp()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgPokService)proxy).WakeUp();
          // If WakeUp throws, this Close is skipped and using disposes the channel before the
          // catch.
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    #endregion Implementation of IGXrgPokService
  }
}
