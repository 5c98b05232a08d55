/*
 * Gives callers an IGXrgFiaService in which every operation is one round trip on its own channel.
 * Each method gets a channel from the inherited CreateChannel, casts it to the service interface,
 * forwards the request element unchanged, closes the channel and returns the reply. Any exception
 * from creating, calling or closing goes to the inherited HandleException, and the exception it
 * returns is thrown. The class keeps no fields, so calls do not depend on one another or on their
 * order.
 */
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
  /// <summary>
  /// Inherits CreateChannel and HandleException from GWcfClientBase and implements IGXrgFiaService
  /// itself, so it can stand in wherever that interface is expected.
  /// </summary>
  public class GXrgFiaServiceClient: GWcfClientBase<IGXrgFiaService>, IGXrgFiaService, IGObject 
  {
    #region Implementation of IGXrgFiaService

    /// <summary>
    /// Each operation below repeats the same create, call, close and rethrow steps inline, so a
    /// change to that sequence must be made in every method.
    /// </summary>
    public XmlElement EkoTestExistenceOrg(XmlElement requestXml)
    {
      try
      {
        // The channel is created inside the try, so a failure to create it reaches HandleException
        // just as a failed call does.
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          // This cast succeeds only when the channel object also implements IGXrgFiaService.
          // Otherwise an InvalidCastException goes to the catch.
          XmlElement returnValue = ((IGXrgFiaService)proxy).EkoTestExistenceOrg(requestXml);
          // The reply is already held in returnValue, so closing the channel first does not lose
          // it.
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        // The thrown exception is whatever HandleException returns, so callers may see a different
        // type from the one caught here.
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// Passes requestXml on without inspecting it. No null or content check is made in this client.
    /// </summary>
    public XmlElement SmlSeznamSmluv(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).SmlSeznamSmluv(requestXml);
          // If SmlSeznamSmluv throws, this Close is skipped and the using block disposes the
          // channel on the way to the catch.
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement SmlDetailSmlouvy(XmlElement requestXml)
    {
      try
      {
        // A new channel is created for every call, so two calls made at the same time do not share
        // a channel here.
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).SmlDetailSmlouvy(requestXml);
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
    /// Sends the element to SmlPolozkySmlouvy and returns its reply. This client adds nothing to
    /// the request or the response.
    /// </summary>
    public XmlElement SmlPolozkySmlouvy(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).SmlPolozkySmlouvy(requestXml);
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
    /// Works on a channel that lives only for this call. Nothing from a previous operation is
    /// reused.
    /// </summary>
    public XmlElement ObjSeznamObjednavek(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).ObjSeznamObjednavek(requestXml);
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
    /// Forwards to ObjDetailObjednavky. The reply element is passed back exactly as the channel
    /// returned it.
    /// </summary>
    public XmlElement ObjDetailObjednavky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).ObjDetailObjednavky(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement ObjPolozkyObjednavky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).ObjPolozkyObjednavky(requestXml);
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
    /// Forwards to KdfSeznamFaktur. A null reply from the service is returned to the caller
    /// unchanged.
    /// </summary>
    public XmlElement KdfSeznamFaktur(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).KdfSeznamFaktur(requestXml);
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
    /// Sends requestXml to KdfDetailFaktury over a new channel and returns the reply element.
    /// </summary>
    public XmlElement KdfDetailFaktury(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).KdfDetailFaktury(requestXml);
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
    /// Follows the same sequence for KdfPolozkyFaktury: create, call, close, return, with any
    /// failure rethrown through HandleException.
    /// </summary>
    public XmlElement KdfPolozkyFaktury(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).KdfPolozkyFaktury(requestXml);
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
    /// Forwards to PrePriSeznamPrevodnichPoukazu. The client keeps no state, so this call does not
    /// depend on earlier ones.
    /// </summary>
    public XmlElement PrePriSeznamPrevodnichPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PrePriSeznamPrevodnichPoukazu(requestXml);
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
    /// Calls PrePriDetailPrevodnihoPoukazu on its own channel. The request element is not changed
    /// here.
    /// </summary>
    public XmlElement PrePriDetailPrevodnihoPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PrePriDetailPrevodnihoPoukazu(requestXml);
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
    /// Forwards to PrePriPolozkyPrevodnihoPoukazu and returns the reply after the channel has been
    /// closed.
    /// </summary>
    public XmlElement PrePriPolozkyPrevodnihoPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PrePriPolozkyPrevodnihoPoukazu(requestXml);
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
    /// Forwards to PreVydSeznamPrevodnichPoukazu. A failure in Close is caught too, because Close
    /// sits inside the try.
    /// </summary>
    public XmlElement PreVydSeznamPrevodnichPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PreVydSeznamPrevodnichPoukazu(requestXml);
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
    /// Calls PreVydDetailPrevodnihoPoukazu. If the channel cannot be created, no request is sent
    /// and HandleException decides what is thrown.
    /// </summary>
    public XmlElement PreVydDetailPrevodnihoPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PreVydDetailPrevodnihoPoukazu(requestXml);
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
    /// Forwards to PreVydPolozkyPrevodnihoPoukazu using the same per-call channel and error routing
    /// as the other members.
    /// </summary>
    public XmlElement PreVydPolozkyPrevodnihoPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PreVydPolozkyPrevodnihoPoukazu(requestXml);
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
    /// Forwards to PouVydSeznamPoukazu. The reply is returned only if both the call and Close
    /// succeed.
    /// </summary>
    public XmlElement PouVydSeznamPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PouVydSeznamPoukazu(requestXml);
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
    /// Calls PouVydDetailPoukazu. The cast below assumes the channel object implements this
    /// service's interface.
    /// </summary>
    public XmlElement PouVydDetailPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PouVydDetailPoukazu(requestXml);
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
    /// Forwards to PouVydPolozkyPoukazu, closing the channel before handing back the reply.
    /// </summary>
    public XmlElement PouVydPolozkyPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PouVydPolozkyPoukazu(requestXml);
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
    /// Forwards to PouPriSeznamPoukazu. No retry is made here, so a single failed call surfaces at
    /// once through HandleException.
    /// </summary>
    public XmlElement PouPriSeznamPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PouPriSeznamPoukazu(requestXml);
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
    /// Calls PouPriDetailPoukazu on a channel created for this call alone and closed before
    /// returning.
    /// </summary>
    public XmlElement PouPriDetailPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PouPriDetailPoukazu(requestXml);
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
    /// Forwards to PouPriPolozkyPoukazu and returns its reply element unchanged.
    /// </summary>
    public XmlElement PouPriPolozkyPoukazu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).PouPriPolozkyPoukazu(requestXml);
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
    /// Forwards to UctSeznamPreuctovacichDokladu. The reply is not parsed or checked in this
    /// client.
    /// </summary>
    public XmlElement UctSeznamPreuctovacichDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).UctSeznamPreuctovacichDokladu(requestXml);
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
    /// Calls UctDetailPreuctovacihoDokladu in the same create, call, close order as the other
    /// operations.
    /// </summary>
    public XmlElement UctDetailPreuctovacihoDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).UctDetailPreuctovacihoDokladu(requestXml);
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
    /// Forwards to UctPolozkyPreuctovacihoDokladu. The caller receives either the reply or the
    /// exception from HandleException, never both.
    /// </summary>
    public XmlElement UctPolozkyPreuctovacihoDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).UctPolozkyPreuctovacihoDokladu(requestXml);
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
    /// Forwards to MajSeznamMajetku over a new channel that is closed once the reply arrives.
    /// </summary>
    public XmlElement MajSeznamMajetku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).MajSeznamMajetku(requestXml);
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
    /// Calls MajDetailMajetku. If the call throws, using disposes the channel without the explicit
    /// Close.
    /// </summary>
    public XmlElement MajDetailMajetku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).MajDetailMajetku(requestXml);
          proxy.Close();
          return returnValue;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    public XmlElement MajPolozkyMajetku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).MajPolozkyMajetku(requestXml);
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
    /// Forwards to UctSeznamUcetnichDokladu on its own channel, independent of every other
    /// operation here.
    /// </summary>
    public XmlElement UctSeznamUcetnichDokladu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).UctSeznamUcetnichDokladu(requestXml);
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
    /// Forwards to EkoSeznamKrytiRozpoctu. Like every member, it holds the channel only for the
    /// length of this call.
    /// </summary>
    public XmlElement EkoSeznamKrytiRozpoctu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).EkoSeznamKrytiRozpoctu(requestXml);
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
    /// WsInfo follows the same pattern as the data operations, taking and returning an XmlElement.
    /// </summary>
    public XmlElement WsInfo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          XmlElement returnValue = ((IGXrgFiaService)proxy).WsInfo(requestXml);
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
    /// EndSession returns nothing, so the channel is closed right after the call with no reply to
    /// keep.
    /// </summary>
    public void EndSession()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgFiaService)proxy).EndSession();
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }

    /// <summary>
    /// WakeUp, like EndSession, completes normally only when both the call and Close succeed.
    /// </summary>
    public void WakeUp()
    {
      try
      {
        using (IClientChannel proxy = CreateChannel() as IClientChannel)
        {
          ((IGXrgFiaService)proxy).WakeUp();
          proxy.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    #endregion Implementation of IGXrgFiaService
  }
}
