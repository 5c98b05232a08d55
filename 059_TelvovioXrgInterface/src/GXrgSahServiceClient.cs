/*
 * Wraps each operation of the IGXrgSahService contract in a method that sends the caller's
 * XmlElement request to a WCF service and returns its XmlElement reply unchanged. Each call
 * creates a channel through the base class's CreateChannel, casts it to IClientChannel for closing
 * and disposal, and calls the contract operation through a second cast. It then closes the channel
 * before returning. The void EndSession and WakeUp do the same without a reply. Any exception
 * along the way goes to the base class's HandleException, whose returned exception is thrown, and
 * no channel or result is kept between calls.
 */
using Telvovio.General.WcfInterface;
using Telvovio.Xrg.Interface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Declares no fields; shared setup lives in GWcfClientBase&lt;IGXrgSahService&gt;.
    /// Implementing IGXrgSahService lets this proxy be passed wherever the contract is required.
    /// </summary>
    public class GXrgSahServiceClient : GWcfClientBase<IGXrgSahService>, IGXrgSahService
    {
        //*************************************************************************************
        // Functions Area
        //*************************************************************************************
        #region Functions Area

        //--------------------------------------------------------------------
        // Return info o aplikaci
        //--------------------------------------------------------------------
        public XmlElement VerzeAplikace(XmlElement requestXml)
        {
            try
            {
                // The try also covers CreateChannel, so a failure to build the channel is reported
                // through HandleException like a failed call.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    // The request is forwarded as given, and the reply is stored so the channel
                    // can be closed before it is returned.
                    var res = ((IGXrgSahService)proxy).VerzeAplikace(requestXml);
                    // Close runs only when the call succeeded; a failure here is caught and
                    // reported even though the reply was already received.
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                // Callers receive whatever exception HandleException returns, and its stack trace
                // is reset to start in this method.
                throw HandleException(ex);
            }
        }//VerzeAplikace()


        //--------------------------------------------------------------------
        // Aktivace klienta
        //--------------------------------------------------------------------
        public XmlElement AktivaceAplikace4(XmlElement requestXml)
        {
            try
            {
                // If Close throws after this request was handled, the caller gets an exception
                // even though the service may already have acted on it.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgSahService)proxy).AktivaceAplikace4(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//AktivaceAplikace4()


        //------------------------------------------------------------------------------------------
        // Return info about licence
        //------------------------------------------------------------------------------------------
        public XmlElement InfoLicence(XmlElement requestXml)
        {
            try
            {
                // The reply, null included, is returned as received, so callers must check it.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgSahService)proxy).InfoLicence(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//InfoLicence()


        //------------------------------------------------------------------------------------------
        // Return info about given database
        //------------------------------------------------------------------------------------------
        public XmlElement InfoDb(XmlElement requestXml)
        {
            try
            {
                // The method passes nothing but requestXml, so any selection of what to report
                // must be carried inside it.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgSahService)proxy).InfoDb(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//InfoDb()


   
        //------------------------------------------------------------------------------------------------------
        // Informace o rozhran.(WS Schema)
        //------------------------------------------------------------------------------------------------------
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                // No result is cached, so each call opens a new channel and makes a new request.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgSahService)proxy).WsInfo(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//WsInfo()


        //------------------------------------------------------------------------------------------------------
        // Close session of SAH xrg user used by the client
        //------------------------------------------------------------------------------------------------------
        public void EndSession()
        {
            try
            {
                // A fresh channel is used, so at this level the call is not tied to any channel
                // used earlier.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    ((IGXrgSahService)proxy).EndSession();
                    proxy.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//EndSession()


        //------------------------------------------------------------------------------------------------------
        // Wake up the service
        //------------------------------------------------------------------------------------------------------
        public void WakeUp()
        {
            try
            {
                // Nothing is sent or returned; success shows only as a return without an
                // exception.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    ((IGXrgSahService)proxy).WakeUp();
                    proxy.Close();
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//WakeUp()

        //---------------------------------------------------------------------------
        #endregion
    }


}
