/*
 * Forwards each IGXrgEvzService operation to the remote service over WCF. Every method creates a
 * channel with the base class's CreateChannel, calls the operation of the same name, closes the
 * channel and returns any reply unchanged. Exceptions from any step are passed to the base class's
 * HandleException, and its result is thrown.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface {
  /// <summary>Proxy služba pro webovou službu EVZ</summary>
  public class GXrgEvzServiceClient : GWcfClientBase<IGXrgEvzService>, IGXrgEvzService {
    /// <summary>Požadavek na aktivaci procesu Akviziční záměr.</summary>
    public XmlElement AkvizicniZamer(XmlElement requestXml) {
      try {
        // The channel is both an IClientChannel, used for Close and Dispose, and an
        // IGXrgEvzService, used for the call itself.
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvzService)channel).AkvizicniZamer(requestXml);
          // Closing before the return keeps retVal intact; an exception from Close skips the
          // return and goes to the catch.
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu aktualizace blokace.</summary>
    public XmlElement AktualizaceBlokace(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // AktualizaceBlokace and VyhodnoceniEtender each open their own channel, so calling one
          // after the other means two separate channel lifetimes.
          XmlElement retVal = ((IGXrgEvzService)channel).AktualizaceBlokace(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Požadavek na aktivaci procesu vyhodnocení Etender.</summary>
    public XmlElement VyhodnoceniEtender(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgEvzService)channel).VyhodnoceniEtender(requestXml);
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
          // WsInfo takes and returns an XmlElement like the business operations, with no handling
          // of its content here.
          XmlElement retVal = ((IGXrgEvzService)channel).WsInfo(requestXml);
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
          ((IGXrgEvzService)channel).EndSession();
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
          ((IGXrgEvzService)channel).WakeUp();
          channel.Close();
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }
  }
}
