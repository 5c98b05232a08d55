/*
 * Forwards each IGXrgEvsService operation to the remote service over WCF, using a fresh channel
 * from the base class's CreateChannel for every call and closing it before returning. The
 * XmlElement operations pass the request through and return the reply element untouched, so
 * anything the service reports inside the reply reaches the caller as data. Only exceptions go
 * through the base class's HandleException, whose return value is thrown. EndSession and WakeUp
 * take no argument and return nothing, but follow the same create, call, close sequence.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface {
  /// <summary>Proxy služba pro webovou službu EVS</summary>
  public class GXrgEvsServiceClient : GWcfClientBase<IGXrgEvsService>, IGXrgEvsService {
    /// <summary>Požadavek na aktivaci procesu ziskani Id účastníka.</summary>
    public XmlElement ZiskatIdUcastnika(XmlElement requestXml) {
      try {
        // A new channel per call means this class keeps no channel between calls; whatever the
        // channels have in common comes from the base class.
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvsService)channel).ZiskatIdUcastnika(requestXml);
          // Close runs only once the reply is safely in retVal; the using block then disposes a
          // channel that is already closed.
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        // Whether channel creation, the call or the closing failed, the caller receives the
        // exception that HandleException hands back, not necessarily the original one.
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu PrehledKurzuKVykonani.</summary>
    public XmlElement PrehledKurzuKVykonani(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // PrehledKurzuKVykonani and the methods below repeat the ZiskatIdUcastnika pattern and
          // differ only in the operation called on the channel.
          XmlElement retVal = ((IGXrgEvsService)channel).PrehledKurzuKVykonani(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu PrehledTestuKPrihlaseni.</summary>
    public XmlElement PrehledTestuKPrihlaseni(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvsService)channel).PrehledTestuKPrihlaseni(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu Prihlasit k testu.</summary>
    public XmlElement PrihlasitKTestu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // No retry is made here: a failed PrihlasitKTestu call is not repeated, and the channel
          // is left to the using block to dispose.
          XmlElement retVal = ((IGXrgEvsService)channel).PrihlasitKTestu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu PrehledTestuKVykonani.</summary>
    public XmlElement PrehledTestuKVykonani(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvsService)channel).PrehledTestuKVykonani(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu SouhrnneVysledkyTestu.</summary>
    public XmlElement SouhrnneVysledkyTestu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // The reply element is returned exactly as the channel produced it; no parsing or
          // validation happens in this class.
          XmlElement retVal = ((IGXrgEvsService)channel).SouhrnneVysledkyTestu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu SouhrnneVysledkyUcastniku.</summary>
    public XmlElement SouhrnneVysledkyUcastniku(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvsService)channel).SouhrnneVysledkyUcastniku(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu PrehledUcastnikuTestu.</summary>
    public XmlElement PrehledUcastnikuTestu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // Operations can be called in any order through this class, since none of them depends
          // on a channel or value left by an earlier one.
          XmlElement retVal = ((IGXrgEvsService)channel).PrehledUcastnikuTestu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu VysledkyTestu.</summary>
    public XmlElement VysledkyTestu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvsService)channel).VysledkyTestu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu DetailVysledkuTestu.</summary>
    public XmlElement DetailVysledkuTestu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // If the call throws, Close is skipped and the using block disposes the channel while
          // the exception travels to the catch.
          XmlElement retVal = ((IGXrgEvsService)channel).DetailVysledkuTestu(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu detailu pokusu.</summary>
    public XmlElement DetailPokusu(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvsService)channel).DetailPokusu(requestXml);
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
          // WsInfo also takes a request element and uses its own channel, so it can be called
          // before or after any other operation.
          XmlElement retVal = ((IGXrgEvsService)channel).WsInfo(requestXml);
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
          ((IGXrgEvsService)channel).EndSession();
          // EndSession is sent over a newly created channel like every other call, so it is not
          // tied to the channel of any earlier call made through this class.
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
          ((IGXrgEvsService)channel).WakeUp();
          // WakeUp has no result, so the channel is closed as soon as the call returns.
          channel.Close();
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }
  }
}
