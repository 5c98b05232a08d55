/*
 * Relays the operations of the IGXrgRlsService contract to a WCF service, using one short-lived
 * channel per call. Each method gets a channel from the base class's CreateChannel and casts it
 * twice: to IClientChannel for closing and disposal, and to the contract for the call. It then
 * closes the channel and returns the service's XmlElement reply unchanged. The void EndSession and
 * WakeUp follow the same steps without a reply. Every failure, including one from Close, is handed
 * to the base class's HandleException, and the exception it returns is thrown.
 */
using Telvovio.General.WcfInterface;
using Telvovio.Xrg.Interface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Has no fields, so all state shared between calls is whatever
    /// GWcfClientBase&lt;IGXrgRlsService&gt; keeps. Implementing the contract lets it replace any
    /// other IGXrgRlsService.
    /// </summary>
    public class GXrgRlsServiceClient : GWcfClientBase<IGXrgRlsService>, IGXrgRlsService
    {
        //*************************************************************************************
        // Functions Area
        //*************************************************************************************
        #region Functions Area

        //------------------------------------------------------------------------------------------
        // Vrati seznam uspesnych absolvovani zkousek
        //------------------------------------------------------------------------------------------
        public XmlElement AbsolvovaniZkousky(XmlElement requestXml)
        {
            try
            {
                // A failed as-cast leaves proxy null. The using block then disposes nothing, and
                // the contract call throws NullReferenceException, which also goes through
                // HandleException.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRlsService)proxy).AbsolvovaniZkousky(requestXml);
                    // Close comes before the return, so a failure while closing surfaces as an
                    // exception instead of the reply.
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//AbsolvovaniZkousky()


        //-------------------------------------------------------------
        // Return detail for given licence
        //-------------------------------------------------------------
        public XmlElement DetailLicence(XmlElement requestXml)
        {
            try
            {
                // requestXml is sent as given, and the service's reply, null included, is returned
                // without any check.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRlsService)proxy).DetailLicence(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//DetailLicence()

        //----------------------------------------------------------------------
        // Informace o rozhran.(WS Schema)
        //----------------------------------------------------------------------
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                // No reply is cached, so repeated WsInfo calls each make a new channel and a new
                // request.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRlsService)proxy).WsInfo(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//WsInfo()


        //------------------------------------------------------------------------------------------
        // Close session of RLS xrg user used by the client
        //------------------------------------------------------------------------------------------
        public void EndSession()
        {
            try
            {
                // This call runs on a new channel of its own, not on one used by an earlier call
                // in this class.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    ((IGXrgRlsService)proxy).EndSession();
                    proxy.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//EndSession()

        //------------------------------------------------------------------------------------------
        // Return a list of valid licences
        //------------------------------------------------------------------------------------------
        public XmlElement SeznamPlatnychLicenci(XmlElement requestXml)
        {
            try
            {
                // If the call throws, Close is skipped and only Dispose from the using block runs
                // before the catch.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRlsService)proxy).SeznamPlatnychLicenci(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//SeznamPlatnychLicenci()


        //------------------------------------------------------------------------------------------
        // Wake up the service
        //------------------------------------------------------------------------------------------
        public void WakeUp()
        {
            try
            {
                // Nothing is sent or returned. A normal return means only that the call and Close
                // raised no exception.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    ((IGXrgRlsService)proxy).WakeUp();
                    proxy.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//WakeUp()
        //------------------------------
        #endregion
    }
}
