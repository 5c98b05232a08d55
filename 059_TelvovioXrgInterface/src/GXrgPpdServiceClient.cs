/*
 * Forwards each operation of the IGXrgPpdService contract to a remote WCF service and returns the
 * service's XmlElement reply unchanged. Every method takes the same path. It gets a new channel
 * from the base class's CreateChannel, casts it to IClientChannel so it can be closed and
 * disposed, casts it again to the contract to make the call, closes it, and returns. Any exception
 * from creating, calling or closing the channel goes to the base class's HandleException, and
 * whatever that returns is thrown. No channel outlives a single call, so the members keep no state
 * of their own and the class imposes no call order.
 */
using Telvovio.General.WcfInterface;
using Telvovio.Xrg.Interface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Implements the same contract it forwards to, so callers can hold an IGXrgPpdService without
    /// knowing whether it is this remote proxy. The generic argument ties the base class to that
    /// same contract.
    /// </summary>
    public class GXrgPpdServiceClient : GWcfClientBase<IGXrgPpdService>, IGXrgPpdService
    {
        //*************************************************************************************
        // Functions Area
        //*************************************************************************************
        #region Functions Area
        //=========================================================================================
        // Create pokladni doklad in database
        //=========================================================================================
        public XmlElement ZalozPokladniDoklad(XmlElement requestXml)
        {
            // The try covers CreateChannel as well as the call, so a failure while building the
            // channel goes through the same HandleException path as a fault from the service.
            try
            {
                // The as-cast yields null instead of throwing if the created object is not an
                // IClientChannel. The using block then disposes nothing, and the contract call
                // below throws NullReferenceException, which the catch hands to HandleException.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    // requestXml is passed exactly as given, with no check here; building and
                    // reading the XML is left to the caller and the service.
                    var res = ((IGXrgPpdService)proxy).ZalozPokladniDoklad(requestXml);
                    // Close runs only on the success path, so the channel is shut before the reply
                    // leaves the method. If the call throws, this line is skipped and only the
                    // using block's Dispose runs.
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                // The caller sees the exception object returned by HandleException, so the type
                // callers must catch depends on that base-class method, not on what WCF raised.
                throw HandleException(ex);
            }
        }//ZalozPokladniDoklad()


        //===========================================================================================================
        // update pokladni doklad in database
        //===========================================================================================================
        public XmlElement OpravPokladniDoklad(XmlElement requestXml)
        {
            // Same sequence as ZalozPokladniDoklad, with only the contract operation differing.
            // Any change to channel or error handling therefore has to be repeated in every method
            // here.
            try
            {
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPpdService)proxy).OpravPokladniDoklad(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//OpravPokladniDoklad()


        //------------------------------------------------------------------------------------------------------------
        // delete pokladni doklad in database
        //------------------------------------------------------------------------------------------------------------
        public XmlElement ZrusPokladniDoklad(XmlElement requestXml)
        {
            try
            {
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPpdService)proxy).ZrusPokladniDoklad(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//ZrusPokladniDoklad()


        //------------------------------------------------------------------------------------------------------------
        // insert pokladni doklad polozka in database
        //------------------------------------------------------------------------------------------------------------
        public XmlElement VlozPolozkuPokladnihoDokladu(XmlElement requestXml)
        {
            try
            {
                // Each call opens its own channel. Sending several items means several independent
                // round trips, and a failure part-way through leaves the earlier ones already
                // sent.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPpdService)proxy).VlozPolozkuPokladnihoDokladu(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//VlozPolozkuPokladnihoDokladu()


        //-----------------------------------------------------------------------------------------------------------
        // update pokladni doklad polozka in database
        //-----------------------------------------------------------------------------------------------------------
        public XmlElement OpravPolozkuPokladnihoDokladu(XmlElement requestXml)
        {
            try
            {
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPpdService)proxy).OpravPolozkuPokladnihoDokladu(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//OpravPolozkuPokladnihoDokladu()


        //------------------------------------------------------------------------------------------------------
        // izjistuje informace o xrgService
        //------------------------------------------------------------------------------------------------------
        public XmlElement WsInfo(XmlElement requestXml)
        {
            try
            {
                // No reply is cached, so every WsInfo call creates a new channel and makes a new
                // request.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPpdService)proxy).WsInfo(requestXml);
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
       // close session of xrg user used by the client
       //------------------------------------------------------------------------------------------------------
       public void EndSession()
       {
       try
             {
             // EndSession returns nothing, so the only outcome a caller can observe is whether an
             // exception reaches it.
             using (var proxy = CreateChannel() as IClientChannel)
                {
                ((IGXrgPpdService)proxy).EndSession();
                proxy.Close();
                }
             }
          catch(Exception ex)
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
           // WakeUp sends no request data and gets no reply. A normal return means only that the
           // call and Close completed without an exception.
           using(var proxy = CreateChannel() as IClientChannel)
             {
             ((IGXrgPpdService)proxy).WakeUp();
             proxy.Close();
             }
           }
          catch(Exception ex)
             {
             throw HandleException(ex);
             }
          }//WakeUp()

       //-----------------------------------------------------------
        #endregion
    }


}
