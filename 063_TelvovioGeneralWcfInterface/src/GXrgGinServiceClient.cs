/*
 * Wraps the IGXrgGinService contract so that each operation runs over its own short-lived WCF
 * channel. Every public method gets a new channel from the inherited CreateChannel and uses it as
 * both an IClientChannel and the service contract. It passes its argument unchanged to the
 * operation of the same name, closes the channel and returns the reply. No channel or per-call
 * state is kept between methods, so calls need no particular order. Any exception thrown while
 * creating, calling or closing the channel goes to the inherited HandleException, and the caller
 * sees the exception that HandleException returns.
 */
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
  /// <summary>
  /// Derives from GWcfClientBase typed to the same contract it implements. An instance can
  /// therefore be passed wherever IGXrgGinService is expected, while channel creation and error
  /// handling come from the base class.
  /// </summary>
  public class GXrgGinServiceClient : GWcfClientBase<IGXrgGinService>, IGXrgGinService, IGObject
  {
    /// <summary>
    /// Passes requestXml to the remote DetailEsu and returns its reply element as is. The method
    /// never reads, checks or alters the request, so a null or malformed element reaches the proxy
    /// untouched.
    /// </summary>
    public XmlElement DetailEsu(XmlElement requestXml)
    {
      // The try covers channel creation as well as the call and Close, so a failure in any of the
      // three steps goes through HandleException.
      try
      {
        // CreateChannel runs on every invocation, so each operation gets a fresh channel. The
        // as-cast gives null instead of throwing when the object is not an IClientChannel. In that
        // case client stays null through the cast below, the call throws NullReferenceException,
        // and the catch handles it like any other failure.
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          // The same channel object serves as the typed proxy. This explicit cast throws
          // InvalidCastException if the object does not implement IGXrgGinService, and the catch
          // handles that too.
          XmlElement result = ((IGXrgGinService)client).DetailEsu(requestXml);
          // Close runs only after the reply is in hand, so a successful call ends with a graceful
          // close. If the call throws, Close is skipped and the using block still disposes the
          // channel before the catch runs.
          client.Close();
          // The method returns only after Close. An exception from Close therefore replaces the
          // already received reply, and the caller never gets the result.
          return result;
        }
      }
      catch (Exception ex)
      {
        // HandleException receives the original exception and returns the one to throw. The throw
        // keyword here means the method has no path that ends without a value. If HandleException
        // returns ex itself, throwing it this way restarts its stack trace at this line.
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Follows the DetailEsu steps one for one. Because each call builds its own channel, an edit
    /// here and a later read through DetailEsu share no channel-level session.
    /// </summary>
    public XmlElement EditEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).EditEsu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// The request element is the only input, and this client adds nothing to it, so anything the
    /// service needs must already be inside requestXml.
    /// </summary>
    public XmlElement NajdiEsuIco(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).NajdiEsuIco(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Independent of NajdiEsuIco: neither method reuses the other's channel, so they can be called
    /// in any order.
    /// </summary>
    public XmlElement NajdiEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).NajdiEsu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// An exception from Close reaches the caller through HandleException even though the remote
    /// operation already ran. A thrown exception therefore does not by itself mean the request had
    /// no effect on the service.
    /// </summary>
    public XmlElement EditBucetEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).EditBucetEsu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailBucetEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailBucetEsu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Each call opens and closes a whole channel, so calling this many times in a loop pays the
    /// setup cost every time.
    /// </summary>
    public XmlElement VytvorBucetEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).VytvorBucetEsu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// The reply element comes back exactly as the proxy produced it; this method does not inspect
    /// or reshape it.
    /// </summary>
    public XmlElement PrehledOrgJednotek(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledOrgJednotek(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledDeniku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledDeniku(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledDorucovacichSluzeb(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledDorucovacichSluzeb(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledDruhuZachazeniSeZasilkou(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledDruhuZachazeniSeZasilkou(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// A failure in CreateChannel or in the call is neither retried nor swallowed here; it always
    /// leaves through the catch below.
    /// </summary>
    public XmlElement PrehledDruhuZasilky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledDruhuZasilky(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledFunkcnichMist(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledFunkcnichMist(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledKategoriiTypuDokumentu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledKategoriiTypuDokumentu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledReferentu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledReferentu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// If the proxy returns null, that null goes straight back to the caller, because result is
    /// returned without a check.
    /// </summary>
    public XmlElement PrehledSpisovychPlanu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledSpisovychPlanu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledSpisovychUzlu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledSpisovychUzlu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledSpisovychZnaku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledSpisovychZnaku(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledStupnuZverejneni(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledStupnuZverejneni(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledTypuAgendy(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledTypuAgendy(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledTypuDokumentu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledTypuDokumentu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledTypuOrganizace(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledTypuOrganizace(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledTypuVyrizeni(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledTypuVyrizeni(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledZpusobuDoruceni(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledZpusobuDoruceni(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledZpusobuVyrizeni(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledZpusobuVyrizeni(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Only the operation called on the proxy differs from method to method. Changing the shared
    /// pattern means editing every method, including the void ones at the end.
    /// </summary>
    public XmlElement DotcenySubjekt(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DotcenySubjekt(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledPsc(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledPsc(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledStatu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledStatu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledOperUmisteni(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledOperUmisteni(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Request and reply pass through untouched. Timeouts and endpoint settings come from whatever
    /// CreateChannel uses, not from this method.
    /// </summary>
    public XmlElement NajdiDatabox(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).NajdiDatabox(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement IsirSeznamRizeni(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).IsirSeznamRizeni(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailReferenta(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailReferenta(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailFunkcnihoMista(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailFunkcnihoMista(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailOrj(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailOrj(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailSpisovehoUzlu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailSpisovehoUzlu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailKonfiguracniSkupiny(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailKonfiguracniSkupiny(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledKonfiguracnichSkupin(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledKonfiguracnichSkupin(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledZastupu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledZastupu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// This method and the next two each open their own channel, so fetching all three costs three
    /// separate channel setups and round trips.
    /// </summary>
    public XmlElement PrehledBudov(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledBudov(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledSegmentuBudov(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledSegmentuBudov(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledMistnosti(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledMistnosti(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledMernychJednotek(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledMernychJednotek(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Faults returned by the remote operation surface as exceptions from the proxy call. They go
    /// through HandleException just like transport errors do.
    /// </summary>
    public XmlElement OvereniVRob(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).OvereniVRob(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// The method uses the argument object the caller passed in and keeps no reference to it after
    /// returning.
    /// </summary>
    public XmlElement ZalozEsuDleAifo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).ZalozEsuDleAifo(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledKategoriiZmenDok(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledKategoriiZmenDok(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement DetailZmenuProv(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).DetailZmenuProv(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// The method returns after Close, so the channel is not left open while the caller works with
    /// the reply.
    /// </summary>
    public XmlElement PrehledZastupcuEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledZastupcuEsu(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    public XmlElement PrehledPostovnichSluzeb(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).PrehledPostovnichSluzeb(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// The only XmlElement-returning method in this class that takes no request. It still opens,
    /// uses and closes a channel of its own like the others.
    /// </summary>
    public XmlElement GenerujVstupenku()
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          // The contract operation takes no parameters, so the message carries no element supplied
          // by the caller.
          XmlElement result = ((IGXrgGinService)client).GenerujVstupenku();
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// WsInfo has the same shape on this contract and on IGXrgPilService, and both clients forward
    /// it the same way over their own channels.
    /// </summary>
    public XmlElement WsInfo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgGinService)client).WsInfo(requestXml);
          client.Close();
          return result;
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Returns nothing, so finishing without an exception is the caller's only sign of success.
    /// Because the channel is created just for this call, it is not tied to any channel used
    /// earlier by other methods of this class.
    /// </summary>
    public void EndSession()
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          ((IGXrgGinService)client).EndSession();
          // With no result to hand back, Close is the last step, and an exception from it still
          // goes through HandleException.
          client.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
    /// <summary>
    /// Takes no argument and returns nothing. The channel is opened just to invoke the operation
    /// and is closed right after.
    /// </summary>
    public void WakeUp()
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          ((IGXrgGinService)client).WakeUp();
          client.Close();
        }
      }
      catch (Exception ex)
      {
        // Whichever of the three steps failed (creation, call or close), the caller gets whatever
        // HandleException returns.
        throw HandleException(ex);
      }
    }
  }
}
