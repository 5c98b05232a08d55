/*
 * Forwards each IGXrgDovService operation to the remote service over a WCF channel, opening a new
 * channel for every call. Each method gets the channel from the base class's CreateChannel, calls
 * the operation of the same name with the caller's XmlElement, closes the channel and returns the
 * reply. Every exception goes through the base class's HandleException, and its result is thrown;
 * nothing is kept between calls.
 */
using System;
using System.Xml;
using System.ServiceModel;
using Telvovio.General.WcfInterface;

namespace Telvovio.Xrg.Interface {
  /// <summary>Proxy služba pro webovou službu DOV</summary>
  public class GXrgDovServiceClient : GWcfClientBase<IGXrgDovService>, IGXrgDovService {
    /// <summary>Úprava žádosti.</summary>
    public XmlElement UpravZadost(XmlElement requestXml) {
      try {
        // One channel object plays two roles: as IClientChannel it controls the lifetime (Close
        // here, Dispose at the end of the using), and cast to the service interface it carries the
        // call.
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgDovService)channel).UpravZadost(requestXml);
          // The reply is held in retVal so the channel can close after the call and before
          // returning; if Close throws, the reply is lost and the caller gets HandleException's
          // exception instead.
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        // Catches failures from CreateChannel, the call, Close and the implicit Dispose alike, and
        // throws whatever HandleException returns.
        throw HandleException(e);
      }
    }

    /// <summary>Vytvoření žádosti.</summary>
    public XmlElement VytvorZadost(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgDovService)channel).VytvorZadost(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Přehled žádostí.</summary>
    public XmlElement PrehledZadosti(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgDovService)channel).PrehledZadosti(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Přehled žádostí podaných žadatelem.</summary>
    public XmlElement MojeZadosti(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgDovService)channel).MojeZadosti(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Detail žádosti.</summary>
    public XmlElement DetailZadosti(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          XmlElement retVal = ((IGXrgDovService)channel).DetailZadosti(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }

    /// <summary>Informace o WS.</summary>
    public XmlElement WsInfo(XmlElement requestXml) {
      try {
        using (IClientChannel channel = CreateChannel() as IClientChannel) {
          // WsInfo follows the same pattern; the request element is handed on as given, and
          // nothing here checks it for null.
          XmlElement retVal = ((IGXrgDovService)channel).WsInfo(requestXml);
          channel.Close();
          return retVal;
        }
      }
      catch(Exception e) {
        throw HandleException(e);
      }
    }
  }
}
