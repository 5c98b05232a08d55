/*
 * Exposes IGXrgEvzService to callers by getting a new channel for each operation, making one call
 * on it, closing it and returning the reply element. The channel comes from the inherited
 * CreateChannel. Any exception raised while creating, calling or closing is handed to the
 * inherited HandleException, and the exception it returns is thrown. The class holds no fields, so
 * the calls need no particular order.
 */
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
  /// <summary>
  /// Implements the service interface directly, so an instance can be used wherever IGXrgEvzService
  /// is expected.
  /// </summary>
  public class GXrgEvzServiceClient: GWcfClientBase<IGXrgEvzService>, IGXrgEvzService, IGObject 
  {
    #region Implementation of IGXrgEvzService

    public XmlElement AkvizicniZamer(XmlElement requestXml)
    {
      try
      {
        // If the channel is not an IClientChannel, the as cast yields null and using accepts it.
        // The next line then throws NullReferenceException, which the catch receives.
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgEvzService)proxy).AkvizicniZamer(requestXml);
          // Runs only when the call returns. If the call throws, this line is skipped and using
          // disposes the channel instead.
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement AktualizaceBlokace(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgEvzService)proxy).AktualizaceBlokace(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement VyhodnoceniEtender(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgEvzService)proxy).VyhodnoceniEtender(requestXml);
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
          XmlElement returnValue = ((IGXrgEvzService)proxy).WsInfo(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public void EndSession()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgEvzService)proxy).EndSession();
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
          ((IGXrgEvzService)proxy).WakeUp();
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    #endregion Implementation of IGXrgEvzService
  }
}
