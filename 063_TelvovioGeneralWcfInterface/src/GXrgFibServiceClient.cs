/*
 * Exposes IGXrgFibService as a client in which each operation gets a channel through the inherited
 * CreateChannel, makes one call, closes the channel and returns the reply. Exceptions from any of
 * these steps go to the inherited HandleException, and the exception it returns is thrown. Eight
 * operations exchange XmlElement values, while EndSession and WakeUp return nothing. The class
 * keeps no fields, so no operation shares state with another.
 */
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
  /// <summary>
  /// Implements the interface directly, so callers can use it as any other IGXrgFibService.
  /// </summary>
  public class GXrgFibServiceClient: GWcfClientBase<IGXrgFibService>, IGXrgFibService, IGObject 
  {
    #region Implementation of IGXrgFibService

    public XmlElement SmlSeznamSmluv(XmlElement requestXml)
    {
      try
      {
        // The channel is created inside the try, so a channel that cannot be created also ends up
        // in HandleException.
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).SmlSeznamSmluv(requestXml);
          // This line is skipped when the call throws. Using then disposes the channel before the
          // catch runs.
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        // The caller sees HandleException's result, which need not be the exception caught here.
        throw HandleException(ex);
      }
    }

    public XmlElement SmlDetailSmlouvy(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).SmlDetailSmlouvy(requestXml);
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
    /// Forwards requestXml unchanged. This client does no null or content check on it.
    /// </summary>
    public XmlElement KdfSeznamFaktur(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).KdfSeznamFaktur(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement KdfDetailFaktury(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).KdfDetailFaktury(requestXml);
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
    /// The Kof operations follow the same per-call channel pattern as the Kdf ones above.
    /// </summary>
    public XmlElement KofSeznamFaktur(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).KofSeznamFaktur(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement KofDetailFaktury(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).KofDetailFaktury(requestXml);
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
    /// Forwards to RozDetailZapisu and returns the service's reply element as received.
    /// </summary>
    public XmlElement RozDetailZapisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).RozDetailZapisu(requestXml);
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
    /// WsInfo uses the same sequence. A null reply is returned to the caller as is.
    /// </summary>
    public XmlElement WsInfo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFibService)proxy).WsInfo(requestXml);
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
    /// There is no reply to hold, so Close follows the call directly.
    /// </summary>
    public void EndSession()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgFibService)proxy).EndSession();
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// WakeUp completes normally only when both the call and Close succeed.
    /// </summary>
    public void WakeUp()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgFibService)proxy).WakeUp();
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    #endregion Implementation of IGXrgFibService
  }
}
