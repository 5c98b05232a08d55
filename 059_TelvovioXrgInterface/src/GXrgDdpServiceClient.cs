/*
 * Forwards each operation of the IGXrgDdpService contract to a remote service over a WCF channel.
 * Each member passes the request XmlElement through unchanged and hands back the XmlElement the
 * service returns. Every member follows one pattern: get a channel from the inherited
 * CreateChannel, invoke the same-named operation on it, close it on success or abort it on
 * failure, and route any exception through the inherited HandleException. No channel is kept in a
 * field between calls, so the only state members share is whatever the base class holds. The two
 * void members, EndSession and WakeUp, use the same pattern with no result to carry.
 */
using Telvovio.General;
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
  /// <summary>
  /// Implements the service contract itself, so a caller can hold this client wherever an
  /// IGXrgDdpService is expected without touching channels. The object returned by CreateChannel is
  /// cast to the same contract to reach the remote operation. No member checks or reshapes
  /// requestXml or the reply; the content is left entirely to the service, and failures to whatever
  /// HandleException does with them.
  /// </summary>
  public class GXrgDdpServiceClient : GWcfClientBase<IGXrgDdpService>, IGXrgDdpService, IGObject
  {
    /// <summary>
    /// Shows the pattern the rest of the class copies. The outer try covers channel creation as
    /// well as the call, while the inner try covers only the call and Close. An exception thrown by
    /// CreateChannel therefore reaches HandleException directly with no Abort, because no channel
    /// exists yet to abort.
    /// </summary>
    public XmlElement ZalozeniPripadu(XmlElement requestXml)
    {
      try
      {
        // The channel is needed as IClientChannel for Close and Abort, and as the contract type
        // for the call below. The using block makes Dispose run on every exit from it, whether by
        // return or by exception.
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            // The reply is kept in a local rather than returned at once so that Close runs inside
            // the inner try. Returning straight from the call would leave shutdown to Dispose,
            // which runs outside the inner try, so a failure there would skip the Abort below.
            XmlElement ret = ((IGXrgDdpService) proxy).ZalozeniPripadu(requestXml);
            // Close sits inside the inner try, so a Close that fails is treated like a failed
            // call. The channel is aborted and the caller gets an exception even though the
            // service has already produced ret, which is then discarded.
            proxy.Close();
            return ret;
          }
          catch
          {
            // Abort tears the channel down without the graceful shutdown that Close attempts. This
            // makes it usable on a channel left in the Faulted state by the failed call, where
            // Close would itself throw and hide the original error.
            proxy.Abort();
            // A bare throw rethrows the same exception object with its original stack trace.
            // HandleException in the outer catch therefore sees the real failure, not a new
            // exception raised from this line.
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        // If the service call throws, the explicit Close is skipped, the channel is aborted and the
        // using block's Dispose then finds it closed before control arrives here. The caller receives whatever exception
        // HandleException returns, so no member ever returns a value after a failure.
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Wraps VytvoreniVs exactly as ZalozeniPripadu wraps its operation. requestXml is forwarded
    /// with no local check, so any rejection of its content comes from the remote side and arrives
    /// as an exception through HandleException.
    /// </summary>
    public XmlElement VytvoreniVs(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            // The explicit cast to the contract throws InvalidCastException if the channel object
            // does not implement IGXrgDdpService. Like a remote failure, that exception is caught
            // below, aborts the channel and is rethrown.
            XmlElement ret = ((IGXrgDdpService) proxy).VytvoreniVs(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        // HandleException must return an exception object. If it returned null, throw null would
        // raise a NullReferenceException instead of the intended exception.
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// The channel lives only in a local variable. Concurrent calls on one instance, to this or any
    /// other member, therefore never touch each other's channel, and a channel aborted by one call
    /// cannot affect another.
    /// </summary>
    public XmlElement EvidencePripadu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            // The call is synchronous: the thread blocks here until the reply arrives or the
            // binding's timeout elapses. A timeout surfaces as an exception and takes the Abort
            // path like any other failure.
            XmlElement ret = ((IGXrgDdpService) proxy).EvidencePripadu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// The reply element is returned exactly as received, with no inspection here. An error that
    /// the service encodes inside the reply XML, rather than raising as a fault, therefore reaches
    /// the caller as a normal return value.
    /// </summary>
    public XmlElement EvidencePredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EvidencePredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Because the reply is discarded when Close fails after the service has already answered, a
    /// caller that retries on any exception may send the same StornoPredpisu request twice.
    /// </summary>
    public XmlElement StornoPredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).StornoPredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// SeznamPlateb, SeznamPlateb88, SeznamPlateb2 and SeznamPlateb288 are separate contract
    /// operations with identical wrappers. Nothing in this class chooses among them; the caller
    /// picks which one to invoke.
    /// </summary>
    public XmlElement SeznamPlateb(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPlateb(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Differs from SeznamPlateb only in the contract operation invoked; the request and the reply
    /// pass through untouched.
    /// </summary>
    public XmlElement SeznamPlateb88(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPlateb88(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SeznamPlateb2. The channel serves this single call and is closed or aborted
    /// before control leaves the using block.
    /// </summary>
    public XmlElement SeznamPlateb2(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPlateb2(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SeznamPlateb288. Whatever element the service sends back, including an empty
    /// one, is returned as is, since nothing here examines it.
    /// </summary>
    public XmlElement SeznamPlateb288(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPlateb288(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// ZadaniVratky and StornoVratky below use the same stateless wrapper. Nothing in this class
    /// enforces any order between them or remembers that one has been called.
    /// </summary>
    public XmlElement ZadaniVratky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).ZadaniVratky(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement StornoVratky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).StornoVratky(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Dispose at the end of the using block runs outside the inner try. Any exception it raises
    /// reaches HandleException through the outer catch without passing the Abort in the inner
    /// catch.
    /// </summary>
    public XmlElement ZapisPoznamky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).ZapisPoznamky(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Query-like operations such as SplatkoveSaldo and UcetniSaldo go through the same
    /// close-or-abort handling as every other member. The client draws no distinction between one
    /// kind of call and another.
    /// </summary>
    public XmlElement SplatkoveSaldo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SplatkoveSaldo(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement UcetniSaldo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).UcetniSaldo(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Nothing is cached. Each call makes a full round trip to the service, even when the same
    /// request element is sent repeatedly.
    /// </summary>
    public XmlElement SeznamTypuPohledavek(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamTypuPohledavek(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SeznamCtvrti. EditaceCtvrti further down is a separate operation with the same
    /// wrapper; no state links the two calls in this client.
    /// </summary>
    public XmlElement SeznamCtvrti(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamCtvrti(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SeznamRadku. Like SeznamCtvrti, it shares nothing with its Editace counterpart
    /// beyond the wrapping pattern.
    /// </summary>
    public XmlElement SeznamRadku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamRadku(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SeznamPripadu. The request element is the only input; the client adds no
    /// headers, paging or defaults of its own.
    /// </summary>
    public XmlElement SeznamPripadu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPripadu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement SeznamPredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SaldoEsu under the same rule: success requires both the call and Close to
    /// complete.
    /// </summary>
    public XmlElement SaldoEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SaldoEsu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement SeznamVratek(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamVratek(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to SeznamPolozekPredpisu. The same XmlElement instance the caller passed is the one
    /// handed to the channel.
    /// </summary>
    public XmlElement SeznamPolozekPredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPolozekPredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// SeznamPlatebOdData and SeznamPlatebOdData88 below are distinct contract operations. This
    /// class only forwards to whichever one the caller names.
    /// </summary>
    public XmlElement SeznamPlatebOdData(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPlatebOdData(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement SeznamPlatebOdData88(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPlatebOdData88(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// A separate contract operation from EvidencePripadu, not an overload. Both take and return a
    /// single XmlElement, so the two can be told apart only by name.
    /// </summary>
    public XmlElement EvidencePripadu2(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EvidencePripadu2(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to ObnoveniPripadu. Any exception from the call, from Close or from channel
    /// creation leaves through HandleException.
    /// </summary>
    public XmlElement ObnoveniPripadu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).ObnoveniPripadu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to EditaceRadku. A failed call leaves no channel behind, so the caller may invoke
    /// it again on the same client instance.
    /// </summary>
    public XmlElement EditaceRadku(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EditaceRadku(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement EditaceCtvrti(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EditaceCtvrti(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to EvidencePredpisuVratky; the wrapper is the same as for EvidencePredpisu.
    /// </summary>
    public XmlElement EvidencePredpisuVratky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EvidencePredpisuVratky(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement PrehledIdEpz(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).PrehledIdEpz(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to StornoPredpisuVratky. As with StornoPredpisu, a Close failure after the reply
    /// hides a request the service may already have applied.
    /// </summary>
    public XmlElement StornoPredpisuVratky(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).StornoPredpisuVratky(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement SeznamSaldKDatu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamSaldKDatu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to StornoPredpisuIdEpz. The client never tracks identifiers from earlier replies,
    /// such as those PrehledIdEpz returns; the caller must place them in the request.
    /// </summary>
    public XmlElement StornoPredpisuIdEpz(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).StornoPredpisuIdEpz(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement EvidenceDobropisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EvidenceDobropisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to ZapisVsPredpisu using the same one-channel-per-call handling.
    /// </summary>
    public XmlElement ZapisVsPredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).ZapisVsPredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement EditaceUdajuPredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).EditaceUdajuPredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement SaldaZaVs(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SaldaZaVs(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement KategorieUcetnihoPohybu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).KategorieUcetnihoPohybu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// ZruseniPripadu and UkonceniPripadu below are independent operations. Neither checks on the
    /// client side what state a case is in before forwarding.
    /// </summary>
    public XmlElement ZruseniPripadu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).ZruseniPripadu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement UkonceniPripadu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).UkonceniPripadu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// A separate contract operation from VytvoreniVs with the same signature and wrapper. The
    /// caller decides which of the two to use.
    /// </summary>
    public XmlElement VytvoreniVs2(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).VytvoreniVs2(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// StavUhrad and StavUhradPodrobnosti below differ only in the operation they reach; each makes
    /// its own round trip.
    /// </summary>
    public XmlElement StavUhrad(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).StavUhrad(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement StavUhradPodrobnosti(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).StavUhradPodrobnosti(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement NapojenePripady(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).NapojenePripady(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Members whose names start with Ctu use the same wrapper as the rest. The prefix only changes
    /// which contract operation is reached.
    /// </summary>
    public XmlElement CtuEvidencePredpisu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuEvidencePredpisu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement CtuNovyPlatebniVymerCreate(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuNovyPlatebniVymerCreate(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement CtuPlatebniVymerCancel(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuPlatebniVymerCancel(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement CtuOpravneniSDluhemList(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuOpravneniSDluhemList(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to CtuIsSpravPoplUhrazenCheckList. Whatever the reply says is not interpreted here,
    /// so no outcome turns into an exception on the client side.
    /// </summary>
    public XmlElement CtuIsSpravPoplUhrazenCheckList(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuIsSpravPoplUhrazenCheckList(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement CtuIsSubjektDluznikCheck(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuIsSubjektDluznikCheck(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement CtuPrijatePlatby(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CtuPrijatePlatby(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    public XmlElement SeznamPripaduUhradEsu(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).SeznamPripaduUhradEsu(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Forwards to CiselnikDdp. The reply is not cached, so repeated lookups each reach the
    /// service.
    /// </summary>
    public XmlElement CiselnikDdp(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).CiselnikDdp(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// A failure in WsInfo follows the same Abort and HandleException path as every other member,
    /// so its exceptions look the same to the caller.
    /// </summary>
    public XmlElement WsInfo(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            XmlElement ret = ((IGXrgDdpService) proxy).WsInfo(requestXml);
            proxy.Close();
            return ret;
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// With no result to hold, the call and Close make up the whole inner block. A Close failure
    /// after the service has run EndSession still aborts the channel and reports an exception.
    /// </summary>
    public void EndSession()
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            ((IGXrgDdpService) proxy).EndSession();
            // Close is still done explicitly after a void call so that shutdown errors go through
            // the Abort path rather than surfacing later from Dispose.
            proxy.Close();
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        throw this.HandleException(ex);
      }
    }

    /// <summary>
    /// Same shape as EndSession, with no request and no reply. Nothing in this class calls WakeUp
    /// or EndSession itself, so when they run is entirely up to the caller.
    /// </summary>
    public void WakeUp()
    {
      try
      {
        using (IClientChannel proxy = this.CreateChannel() as IClientChannel)
        {
          try
          {
            ((IGXrgDdpService) proxy).WakeUp();
            proxy.Close();
          }
          catch
          {
            proxy.Abort();
            throw;
          }
        }
      }
      catch (Exception ex)
      {
        // This is the single exit for every failure in WakeUp, including one raised by
        // CreateChannel before any channel exists.
        throw this.HandleException(ex);
      }
    }
  }
}
