/*
 * Gives callers a local IGXrgRonService whose every operation is carried out by a remote WCF
 * service. Each method creates its own channel via the base class's CreateChannel and casts it to
 * IClientChannel, so it can be closed and disposed. It casts the channel again to the contract to
 * invoke the matching operation, stores the XmlElement reply, closes the channel, and returns the
 * reply untouched. Any exception on the way, from channel creation to Close or Dispose, is passed
 * to the base class's HandleException and the exception it returns is thrown. Nothing is kept
 * between calls, so the class imposes no order on them.
 */
using Telvovio.General.WcfInterface;
using Telvovio.Xrg.Interface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
    /// <summary>
    /// Carries no fields; whatever is shared across calls lives in
    /// GWcfClientBase&lt;IGXrgRonService&gt;. Implementing the contract itself lets this proxy be
    /// used wherever IGXrgRonService is expected.
    /// </summary>
    public class GXrgRonServiceClient : GWcfClientBase<IGXrgRonService>, IGXrgRonService
    {
        //*************************************************************************************
        // Functions Area
        //*************************************************************************************
        #region Functions Area


        //------------------------------------------------------------------------
        // Navazane DL
        //------------------------------------------------------------------------
        public XmlElement NavazaneDodaciListy(XmlElement requestXml)
        {
            try
            {
                // If CreateChannel's result is not an IClientChannel, the as-cast gives null. The
                // using then skips disposal, and the call below throws NullReferenceException into
                // the catch.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    // The reply is stored before Close so it can still be returned once the
                    // channel is shut.
                    var res = ((IGXrgRonService)proxy).NavazaneDodaciListy(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                // Throwing the returned object here resets its stack trace to this method, even
                // when HandleException hands back the caught exception.
                throw HandleException(ex);
            }
        }//NavazaneDodaciListy()


        //------------------------------------------------------------------------
        // Get detail dodacihoListu
        //------------------------------------------------------------------------
        public XmlElement DetailDodacihoListu(XmlElement requestXml)
        {
            try
            {
                // A new channel is built for this call even if another method has just used one;
                // nothing from earlier calls is reused.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRonService)proxy).DetailDodacihoListu(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//DetailDodacihoListu()


        //------------------------------------------------------------------------
        // Opravit dodaci list
        //------------------------------------------------------------------------
        public XmlElement EditDodaciList(XmlElement requestXml)
        {
            try
            {
                // If Close fails after the service has handled this request, the caller sees an
                // exception although the service may already have acted, so a blind retry may
                // repeat it.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRonService)proxy).EditDodaciList(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//EditDodaciList()


        //------------------------------------------------------------------------
        // New dodaci list
        //------------------------------------------------------------------------
        public XmlElement NovyDodaciList(XmlElement requestXml)
        {
            try
            {
                // Successive calls are independent, each with its own channel, so a failure in one
                // does not undo earlier ones.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgRonService)proxy).NovyDodaciList(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//NovyDodaciList()

        //----------------------------------------------------------------------
        // Prehled operaci
        //----------------------------------------------------------------------
        public XmlElement PrehledOperaci(XmlElement requestXml)
            {
                try
                    {
                        // The reply is not inspected; an error described inside the returned XML
                        // reaches the caller as a normal result.
                        using (var proxy = CreateChannel() as IClientChannel)
                            {
                                var res = ((IGXrgRonService)proxy).PrehledOperaci(requestXml);
                                proxy.Close();
                                return res;
                            }
                    }
                catch (Exception ex)
                    {
                    throw HandleException(ex);
                    }
            }//PrehledOperaci()


        //------------------------------------------------------------------------
        // Odstranit operaci
        //------------------------------------------------------------------------
        public XmlElement OdstranitOperaci(XmlElement requestXml)
            {
                try
                    {
                        // This client adds no confirmation step, so the request is sent as soon as
                        // this method runs.
                        using (var proxy = CreateChannel() as IClientChannel)
                            {
                                var res = ((IGXrgRonService)proxy).OdstranitOperaci(requestXml);
                                proxy.Close();
                                return res;
                            }
                    }
                catch (Exception ex)
                    {
                    throw HandleException(ex);
                    }
            }//OdstranitOperaci()

            //------------------------------------------------------------------------------------------------------
            // Informace o rozhran.(WS Schema)
            //------------------------------------------------------------------------------------------------------
            public XmlElement WsInfo(XmlElement requestXml)
            {
                try
                {
                    // An exception from Dispose at the end of the using block is still inside the
                    // try, so it too reaches HandleException.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        var res = ((IGXrgRonService)proxy).WsInfo(requestXml);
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
         // Close session of RON xrg user used by the client
         //------------------------------------------------------------------------------------------------------
         public void EndSession()
            {
                try
                {
                    // Uses a fresh channel like every other call here, so any link to an earlier
                    // session is made by the service, not by this method.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        ((IGXrgRonService)proxy).EndSession();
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
                    // No data goes either way; a normal return is the only sign of success.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        ((IGXrgRonService)proxy).WakeUp();
                        proxy.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex);
                }
            }//WakeUp()

        //===========================================================
        #endregion
    }
}
