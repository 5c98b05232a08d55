/*
 * Forwards each IGXrgFiaService operation to the remote service over WCF, with one new channel per
 * call. Most operations come in threes per name prefix (Seznam, Detail and Polozky), yet each is a
 * separate method with its own channel and no state shared with the others. Every method creates
 * the channel with the base class's CreateChannel, calls the operation of the same name, closes
 * the channel and returns the reply element unchanged. Any exception is passed to HandleException,
 * and its result is thrown.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface {
  /// <summary>Proxy služba pro webovou službu FIA</summary>
  public class GXrgFiaServiceClient : GWcfClientBase<IGXrgFiaService>, IGXrgFiaService {
    /// <summary>Kontrola existence organizace v systému.</summary>
    public XmlElement EkoTestExistenceOrg(XmlElement requestXml) {
      try {
        // The as cast turns the channel from CreateChannel into an IClientChannel, and the next
        // line casts that same object to IGXrgFiaService, so both casts refer to one channel.
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).EkoTestExistenceOrg(requestXml);
          // Keeping the reply in retVal lets Close end the exchange before the method returns;
          // leaving the using block afterwards disposes a channel that is already closed.
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        // All failures, including those from CreateChannel, Close and the implicit Dispose, land
        // here; the caller sees the raw exception only if HandleException returns it.
        throw HandleException(e);
      }
    }

    /// <summary>Seznam Smluv filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement SmlSeznamSmluv(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // Whatever requestXml carries is passed along unread; the filtering the Seznam
          // operations accept is left entirely to the service.
          XmlElement retVal = ((IGXrgFiaService)channel).SmlSeznamSmluv(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o smlouvě.</summary>
    public XmlElement SmlDetailSmlouvy(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // SmlDetailSmlouvy opens its own channel, so reading a list and then a detail through
          // this class takes two separate channel lifetimes.
          XmlElement retVal = ((IGXrgFiaService)channel).SmlDetailSmlouvy(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek smlouvy.</summary>
    public XmlElement SmlPolozkySmlouvy(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // SmlPolozkySmlouvy completes the Sml triple: fetching the list, the detail and the
          // items for one record makes three independent calls, each with its own create and
          // close.
          XmlElement retVal = ((IGXrgFiaService)channel).SmlPolozkySmlouvy(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam objednávek filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement ObjSeznamObjednavek(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // ObjSeznamObjednavek and the Obj methods after it carry no state between them, so they
          // can be called in any order.
          XmlElement retVal = ((IGXrgFiaService)channel).ObjSeznamObjednavek(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o objednávce.</summary>
    public XmlElement ObjDetailObjednavky(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // The reply element is returned as received; a problem the service reports inside the
          // XML rather than as an exception reaches the caller as normal data.
          XmlElement retVal = ((IGXrgFiaService)channel).ObjDetailObjednavky(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek objednávky.</summary>
    public XmlElement ObjPolozkyObjednavky(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // Nothing in this method depends on an earlier call having been made; each Polozky
          // operation stands alone on the client side.
          XmlElement retVal = ((IGXrgFiaService)channel).ObjPolozkyObjednavky(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam faktur filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement KdfSeznamFaktur(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // KdfSeznamFaktur begins the Kdf group; like every method here it makes no retry, so a
          // single failure goes straight to HandleException.
          XmlElement retVal = ((IGXrgFiaService)channel).KdfSeznamFaktur(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o faktuře.</summary>
    public XmlElement KdfDetailFaktury(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // If the call throws, Close is skipped and the using block disposes the channel while
          // the exception travels to the catch.
          XmlElement retVal = ((IGXrgFiaService)channel).KdfDetailFaktury(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek faktury.</summary>
    public XmlElement KdfPolozkyFaktury(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // A null requestXml is not rejected here; it is passed to the channel as it is.
          XmlElement retVal = ((IGXrgFiaService)channel).KdfPolozkyFaktury(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam převodních poukazů předpisu pohledávek filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement PrePriSeznamPrevodnichPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // PrePriSeznamPrevodnichPoukazu starts the PrePri group, which has the same list, detail
          // and items shape as the groups above.
          XmlElement retVal = ((IGXrgFiaService)channel).PrePriSeznamPrevodnichPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o převodním poukazu předpisu pohledávek.</summary>
    public XmlElement PrePriDetailPrevodnihoPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // This wrapper does not tie a Detail request to any earlier Seznam reply; the request is
          // sent exactly as the caller built it.
          XmlElement retVal = ((IGXrgFiaService)channel).PrePriDetailPrevodnihoPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek převodního poukazu předpisu pohledávek.</summary>
    public XmlElement PrePriPolozkyPrevodnihoPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // The service's reply comes back in one piece; this class does no paging or merging of
          // replies.
          XmlElement retVal = ((IGXrgFiaService)channel).PrePriPolozkyPrevodnihoPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam převodních poukazů předpisu závazků filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement PreVydSeznamPrevodnichPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // PreVydSeznamPrevodnichPoukazu opens the PreVyd group, which mirrors the PrePri group
          // operation for operation.
          XmlElement retVal = ((IGXrgFiaService)channel).PreVydSeznamPrevodnichPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o převodním poukazu předpisu závazků.</summary>
    public XmlElement PreVydDetailPrevodnihoPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).PreVydDetailPrevodnihoPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek převodního poukazu předpisu závazků.</summary>
    public XmlElement PreVydPolozkyPrevodnihoPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // PreVydPolozkyPrevodnihoPoukazu reuses no channel from any Seznam or Detail call that
          // may have come before it.
          XmlElement retVal = ((IGXrgFiaService)channel).PreVydPolozkyPrevodnihoPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam výdajových poukazů filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement PouVydSeznamPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // The PouVyd group and the PouPri group below differ only in the operation invoked; the
          // wrapper around each is identical.
          XmlElement retVal = ((IGXrgFiaService)channel).PouVydSeznamPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o výdajovém poukazu.</summary>
    public XmlElement PouVydDetailPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // The member called on the IGXrgFiaService cast decides which operation runs; calling a
          // different member here would send the request to that operation instead.
          XmlElement retVal = ((IGXrgFiaService)channel).PouVydDetailPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek výdajového poukazu.</summary>
    public XmlElement PouVydPolozkyPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).PouVydPolozkyPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam příjmových poukazů filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement PouPriSeznamPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).PouPriSeznamPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o příjmovém poukazu.</summary>
    public XmlElement PouPriDetailPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // An exception thrown while the using block disposes the channel is caught by the same
          // catch and also goes through HandleException.
          XmlElement retVal = ((IGXrgFiaService)channel).PouPriDetailPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek příjmového poukazu.</summary>
    public XmlElement PouPriPolozkyPoukazu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).PouPriPolozkyPoukazu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam přeúčtovacích dokladů filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement UctSeznamPreuctovacichDokladu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // UctSeznamPreuctovacichDokladu and UctSeznamUcetnichDokladu are distinct operations
          // with separate channels, even though they share the Uct prefix.
          XmlElement retVal = ((IGXrgFiaService)channel).UctSeznamPreuctovacichDokladu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o přeúčtovacím dokladu.</summary>
    public XmlElement UctDetailPreuctovacihoDokladu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).UctDetailPreuctovacihoDokladu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek přeúčtovacího dokladu.</summary>
    public XmlElement UctPolozkyPreuctovacihoDokladu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).UctPolozkyPreuctovacihoDokladu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam záznamů evidence majetku, filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement MajSeznamMajetku(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // MajSeznamMajetku starts the Maj group; the three Maj methods are independent calls
          // like all the others.
          XmlElement retVal = ((IGXrgFiaService)channel).MajSeznamMajetku(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detailní informace o záznamu evidence majetku.</summary>
    public XmlElement MajDetailMajetku(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // MajDetailMajetku returns the detail reply as received, and any shaping of it is left
          // to the caller.
          XmlElement retVal = ((IGXrgFiaService)channel).MajDetailMajetku(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam položek záznamu evidence majetku.</summary>
    public XmlElement MajPolozkyMajetku(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgFiaService)channel).MajPolozkyMajetku(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam účetních dokladů, filtrovaný na základě požadovaných parametrů.</summary>
    public XmlElement UctSeznamUcetnichDokladu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // UctSeznamUcetnichDokladu has no Detail or Polozky counterpart in this class.
          XmlElement retVal = ((IGXrgFiaService)channel).UctSeznamUcetnichDokladu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Seznam krytí rozpočtu.</summary>
    public XmlElement EkoSeznamKrytiRozpoctu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // EkoSeznamKrytiRozpoctu, like EkoTestExistenceOrg at the top, stands outside the
          // three-part pattern but uses the same create, call, close sequence.
          XmlElement retVal = ((IGXrgFiaService)channel).EkoSeznamKrytiRozpoctu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Vrací informace o webové službě.</summary>
    public XmlElement WsInfo(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // WsInfo takes a request element like the business operations and returns the service's
          // reply unchanged.
          XmlElement retVal = ((IGXrgFiaService)channel).WsInfo(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Ukončuje session.</summary>
    public void EndSession() {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          ((IGXrgFiaService)channel).EndSession();
          channel.Close();
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Probouzí webovou službu.</summary>
    public void WakeUp() {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          ((IGXrgFiaService)channel).WakeUp();
          channel.Close();
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }
  }
}
