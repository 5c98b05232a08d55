/*
 * Forwards each IGXrgPilService operation over a new WCF channel from the inherited CreateChannel.
 * It closes the channel after the call and returns the reply element unchanged. Failures at any
 * step go to HandleException, and the exception it returns is thrown. No state is kept between
 * calls.
 */
using Telvovio.General.WcfInterface;
using System;
using System.ServiceModel;
using System.Xml;
using Telvovio.Xrg.Interface;

namespace Telvovio.General.WcfInterface
{
  public class GXrgPilServiceClient : GWcfClientBase<IGXrgPilService>, IGXrgPilService, IGObject
  {
    public XmlElement PilPrehledGdpr(XmlElement requestXml)
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgPilService)client).PilPrehledGdpr(requestXml);
          client.Close();
          return result;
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
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          XmlElement result = ((IGXrgPilService)client).WsInfo(requestXml);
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
    /// Returns nothing, so finishing without an exception is its only sign of success.
    /// </summary>
    public void WakeUp()
    {
      try
      {
        using (IClientChannel client = this.CreateChannel() as IClientChannel)
        {
          ((IGXrgPilService)client).WakeUp();
          client.Close();
        }
      }
      catch (Exception ex)
      {
        throw HandleException(ex);
      }
    }
  }
}
