using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface
{
  /// <summary>
  /// Třída klienta webové služby XrgExample
  /// </summary>
  public class GXrgExampleServiceClient : GWcfClientBase<IGXrgExampleService>, IGXrgExampleService, IGObject
  {
    #region IGXrgExampleService Members

    /// <summary>
    /// Metoda sloužící jako vzor pro ostatní metody
    /// </summary>
    /// <param name="requestXml">
    /// XML request - XML typu GSoapBody
    /// </param>
    /// <returns>
    /// XML response (GSoapBody)
    /// </returns>
    public XmlElement ExampleMethod(XmlElement requestXml)
    {
      try
      {
        // Each call opens a fresh channel from the factory and disposes it, so no channel state is
        // shared between calls.
        using (IClientChannel channel = CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement value = ((IGXrgExampleService)channel).ExampleMethod(requestXml);
            // Close is called explicitly before return so the graceful close is attempted while the
            // reply is in hand; a failure here still goes through HandleException.
            channel.Close();
            return value;
          }
          catch
          {
            channel.Abort();
            throw;
          }
        }
      }
      catch (Exception exception)
      {
        // Every failure, including a faulted close, is passed to the base class so callers see one
        // exception shape.
        throw base.HandleException(exception);
      }
    }

    /// <summary>
    /// Metoda pro B1 vracející informace o web service
    /// </summary>
    /// <param name="requestXml">
    /// Request z B1
    /// </param>
    /// <returns>
    /// Response pro B1
    /// </returns>
    public XmlElement WsInfo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel channel = CreateChannel() as IClientChannel)
        {
          try
          {
            // Same open-call-close pattern as ExampleMethod; the request is passed through
            // unchanged.
            XmlElement value = ((IGXrgExampleService)channel).WsInfo(requestXml);
            channel.Close();
            return value;
          }
          catch
          {
            channel.Abort();
            throw;
          }
        }
      }
      catch (Exception exception)
      {
        throw base.HandleException(exception);
      }
    }

    /// <summary>
    /// Metoda, kterou B1 volá v momětě, kdy je ukončen poslední B1 proces
    /// </summary>
    public void EndSession()
    {
      try
      {
        using (IClientChannel channel = CreateChannel() as IClientChannel)
        {
          try
          {
            ((IGXrgExampleService)channel).EndSession();
            // Nothing is returned, so the only observable outcome is success or the exception from
            // HandleException.
            channel.Close();
          }
          catch
          {
            channel.Abort();
            throw;
          }
        }
      }
      catch (Exception exception)
      {
        throw base.HandleException(exception);
      }
    }

    /// <summary>
    /// Metoda, kterou B1 volá, když v B1 vzniká nová session. B1 se může ptát w.s. region Controller,
    /// zda nemá žádná obstarávání session - v tomto případě w.s. region Controller vrací FaultException
    /// s detailem "W0023200011 - First chance exception. Write exception to log error." V lokálním ADPU to
    /// vypadá tak, že w.s. přerušuje předchozí session. Ve w.s. services.xml nelze požádat, aby Controller
    /// při každé hlášce této chyby nevypisoval. Jednotlivá w.s. mohou tuto metodu ignorovat. Pokud je chcete
    /// aktivně využít např. pro resetování interních proměnných, doporučujeme zároveň ve w.s. services.xml
    /// nastavit ChannelTimeoutSec na nejmenší možnou hodnotu, aby docházelo k zabití spojení na straně B1.
    /// </summary>
    public void WakeUp()
    {
      try
      {
        // Per the summary, the service may answer with a FaultException; it reaches the caller
        // through HandleException like any other failure.
        using (IClientChannel channel = CreateChannel() as IClientChannel)
        {
          try
          {
            ((IGXrgExampleService)channel).WakeUp();
            channel.Close();
          }
          catch
          {
            channel.Abort();
            throw;
          }
        }
      }
      catch (Exception exception)
      {
        throw base.HandleException(exception);
      }
    }
    #endregion
  }
}
