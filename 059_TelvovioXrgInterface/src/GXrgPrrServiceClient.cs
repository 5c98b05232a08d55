/*
 * Exposes every operation of the IGXrgPrrService contract as a local method that relays an
 * XmlElement request to a WCF service and returns the XmlElement reply as received. Each method
 * builds its own channel through the base class's CreateChannel, views it as an IClientChannel for
 * lifetime control, and calls the matching contract operation through a second cast. It then
 * closes the channel and returns. Errors from any of those steps are routed through the base
 * class's HandleException, and the exception it returns is thrown. Channels live for one call only
 * and nothing is cached, so repeated calls always mean repeated round trips, and the class imposes
 * no call order.
 */
using Telvovio.General.WcfInterface;
using Telvovio.Xrg.Interface;
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
   /// <summary>
   /// Has no fields of its own; anything shared between calls lives in
   /// GWcfClientBase&lt;IGXrgPrrService&gt;. Implementing IGXrgPrrService lets this proxy stand in
   /// wherever the contract is expected.
   /// </summary>
   public class GXrgPrrServiceClient : GWcfClientBase<IGXrgPrrService>, IGXrgPrrService
        {
        //*************************************************************************************
        // Functions Area
        //*************************************************************************************
        #region Functions Area


        //------------------------------------------------------------------------
        // Return detail of given RIZENI
        //------------------------------------------------------------------------
        public XmlElement DetailRizeni(XmlElement requestXml)
        {
            // Every method in this class repeats the pattern shown here and differs only in the
            // operation named on the cast proxy. Any change to error or channel handling has to be
            // made in each of them.
            try
            {
                // Two casts are needed because one object plays two roles: IClientChannel supplies
                // Close and Dispose, while the contract interface supplies the operation. If the
                // first cast fails, proxy is null and the second cast keeps it null.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    // The call blocks until the service replies or an exception is raised. The
                    // reply, possibly null, is held in res so the channel can be closed before it
                    // is returned.
                    var res = ((IGXrgPrrService)proxy).DetailRizeni(requestXml);
                    // Because Close comes before the return, a failure while closing is also
                    // caught below and reported through HandleException, even though the operation
                    // itself already succeeded.
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                // The returned object is thrown by a throw statement here, so its stack trace is
                // reset to begin in this method, even when it is the caught exception itself.
                throw HandleException(ex);
            }
        }//DetailRizeni()


        //------------------------------------------------------------------------
        // Return detail of given rizeni(mp)
        //------------------------------------------------------------------------
        public XmlElement DetailRizeniMp(XmlElement requestXml)
        {
            try
            {
                // A new channel is created even if DetailRizeni was just called. Nothing from an
                // earlier call is reused, so two lookups cost two channel setups.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).DetailRizeniMp(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//DetailRizeniMp()


        //------------------------------------------------------------------------
        // Evidence of rizeni(mp)
        //------------------------------------------------------------------------
        public XmlElement EvidenceRizeniMp(XmlElement requestXml)
        {
            try
            {
                // The request element is sent exactly as the caller built it; this method neither
                // validates its content nor adds anything to it.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).EvidenceRizeniMp(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//EvidenceRizeniMp()


        //------------------------------------------------------------------------
        // Check existence of given external id
        //------------------------------------------------------------------------
        public XmlElement ExistenceExtId(XmlElement requestXml)
        {
            try
            {
                // Whatever the service puts in its reply is returned unchanged. Interpreting it,
                // including a null reply, is left to the caller.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).ExistenceExtId(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//ExistenceExtId()


        //------------------------------------------------------------------------
        // Return list of ciselniky
        //------------------------------------------------------------------------
        public XmlElement SeznamCiselniku(XmlElement requestXml)
        {
            try
            {
                // If CreateChannel itself throws, control skips the using block entirely and goes
                // straight to the catch, so there is no channel to close.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).SeznamCiselniku(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//SeznamCiselniku()


        //------------------------------------------------------------------------
        // Dohledani vozidla
        //------------------------------------------------------------------------
        public XmlElement DohledaniVozidla(XmlElement requestXml)
        {
            try
            {
                // When the service call throws, proxy.Close is never reached. Leaving the using
                // block still calls Dispose on the channel before the catch body runs.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).DohledaniVozidla(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//DohledaniVozidla()


        //------------------------------------------------------------------------
        // Lustrace ISEP
        //------------------------------------------------------------------------
        public XmlElement LustraceIsep(XmlElement requestXml)
        {
            try
            {
                // The catch takes Exception, not only communication errors, so even a
                // NullReferenceException from a failed cast goes through HandleException.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).LustraceIsep(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//LustraceIsep()


        //------------------------------------------------------------------------
        // Lustrace CRR
        //------------------------------------------------------------------------
        public XmlElement LustraceCrr(XmlElement requestXml)
        {
            try
            {
                // No timeout, retry or fallback is applied in this method. Any such behaviour for
                // a slow or failing service has to come from outside it.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).LustraceCrr(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//LustraceCrr()


      //========================================================================
      // Return list of all bloky for given typ
      //========================================================================
      public XmlElement SeznamBloku(XmlElement requestXml)
        {
            try
            {
                // res is captured before Close, so returning from inside the using block still
                // hands the reply out after the channel is closed and disposed.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).SeznamBloku(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//SeznamBloku()


       //------------------------------------------------------------------------
       // Set registrace
       //------------------------------------------------------------------------
       public XmlElement RegistrPsu(XmlElement requestXml)
         {
         try
           {
           // The reply is read before Close, and Dispose from the using block still runs after the
           // return statement, before control reaches the caller.
           using(var proxy = CreateChannel() as IClientChannel)
             {
             var res = ((IGXrgPrrService)proxy).RegistrPsu(requestXml);
             proxy.Close();
             return res;
             }
           }
         catch(Exception ex)
           {
           throw HandleException(ex);
           }
         }//RegistrPsu()

        //-------------------------------------------------------------------------
        // Return list of all pripady(docs) for given MP
        //-------------------------------------------------------------------------
          public XmlElement SeznamPripaduMp(XmlElement requestXml)
        {
            try
            {
                // proxy is typed IClientChannel, so without the cast to IGXrgPrrService the
                // contract operation would not be reachable at compile time.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).SeznamPripaduMp(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//SeznamPripaduMp()

            //---------------------------------------------------------------------
            // Append Xml doc to given case(pripad)
            //---------------------------------------------------------------------
            public XmlElement PridatPrilohuPripadu(XmlElement requestXml)
            {
                try
                {
                    // The contract operation takes this one argument and the method adds nothing
                    // to it, so everything the service needs must be carried inside requestXml.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        var res = ((IGXrgPrrService)proxy).PridatPrilohuPripadu(requestXml);
                        proxy.Close();
                        return res;
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex);
                }
            }//PridatPrilohuPripadu()


        //-------------------------------------------------------------
        // Ziskeni dat z ceckeho registru silnicnich vozidel
        //-------------------------------------------------------------
            public XmlElement LustraceRz(XmlElement requestXml)
            {
                try
                {
                    // Each call asks CreateChannel for its own channel and keeps it in a local, so
                    // this method needs no lock of its own.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        var res = ((IGXrgPrrService)proxy).LustraceRz(requestXml);
                        proxy.Close();
                        return res;
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex);
                }
            }//LustraceRz()


         //===========================================================================================================
         // Lustrace over database IiiSp - Ciselnik RSV z jednotnych ceckych ciselniku
         //===========================================================================================================
       public XmlElement LustraceCrv(XmlElement requestXml)
         {
         try
           {
           // The proxy reference lives only inside this using block and is dropped when it ends,
           // so no later call can reuse this closed channel.
           using(var proxy = CreateChannel() as IClientChannel)
             {
             var res = ((IGXrgPrrService)proxy).LustraceCrv(requestXml);
             proxy.Close();
             return res;
             }
           }//try
         catch(Exception ex)
            {
            throw HandleException(ex);
            }
         }//LustraceCrv()





         //-------------------------------------------------------------
         // Ziskeni dat z ceckeho registru osob
         //-------------------------------------------------------------
         public XmlElement LustraceOsoby(XmlElement requestXml)
           {
           try
             {
             // An exception from the service operation and one from Close end up in the same
             // catch, so this method alone does not tell callers which step failed.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).LustraceOsoby(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//LustraceOsoby()

            //--------------------------------------------------------------------
            // Get data from odk/iszr(marked list) by MARKNO - MARKNO je totozny s USER_KEY VOZIDLA
            //--------------------------------------------------------------------
            public XmlElement OvereniIszr(XmlElement requestXml)
            {
                try
                {
                    // The return sits inside the try, so an exception thrown by Dispose at the end
                    // of the using block is also caught and handed to HandleException.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        var res = ((IGXrgPrrService)proxy).OvereniIszr(requestXml);
                        proxy.Close();
                        return res;
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex);
                }
            }//OvereniIszr()


         //-------------------------------------------------------------
         // Set list of reference number for given RIZENI(mp)
         //-------------------------------------------------------------
         public XmlElement PridatParagraf(XmlElement requestXml)
           {
           try
             {
             // Callers that need several such updates make one full channel round trip per call;
             // this class offers no way to send them over one channel.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).PridatParagraf(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//PridatParagraf()


         //--------------------------------------------------------------
         // Storno for one mp MP
         //--------------------------------------------------------------
         public XmlElement StornoRizeni(XmlElement requestXml)
           {
           try
             {
             // HandleException receives only the caught exception, not the operation name or
             // requestXml, so it gets no direct indication of which operation or request failed.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).StornoRizeni(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//StornoRizeni()


         //-----------------------------------------------------------
         // Set popis skutku for given RIZENI
         //-----------------------------------------------------------
         public XmlElement PridatPopisSkutku(XmlElement requestXml)
           {
           try
             {
             // A null reply from the service is returned as null, not turned into an exception, so
             // callers must check for it themselves.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).PridatPopisSkutku(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//PridatPopisSkutku()

         //------------------------------------------------------------
         // Pridat straznika
         //------------------------------------------------------------
         public XmlElement PridatStraznika(XmlElement requestXml)
         {
            try
            {
                // Close waits for the channel to shut down, so a slow close adds to the time this
                // method takes even after the reply has arrived.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).PridatStraznika(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//PridatStraznika()

      //-------------------------------------------------------------
      // Set list of Tpzov for given RIZENI
      //-------------------------------------------------------------
      public XmlElement PridatTpzov(XmlElement requestXml)
        {
        try
          {
          // The reply is not inspected here. An error the service reports inside the XML, rather
          // than as a fault, reaches the caller as a normal return value.
          using(var proxy = CreateChannel() as IClientChannel)
             {
             var res = ((IGXrgPrrService)proxy).PridatTpzov(requestXml);
             proxy.Close();
             return res;
             }
          }
        catch(Exception ex)
           {
           throw HandleException(ex);
           }
      }//PridatTpzov()
         //-------------------------------------------------------------
         // Set list of zucastnici for given RIZENI
         //-------------------------------------------------------------
         public XmlElement PridatUcastnika(XmlElement requestXml)
           {
           try
             {
             // IClientChannel derives from IDisposable, so the using statement compiles against
             // the as-cast result and, if that result is null, simply skips Dispose.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).PridatUcastnika(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//PridatUcastnika()

         //---------------------------------------------------------------
         // Set list of udalosti for given RIZENI
         //---------------------------------------------------------------
         public XmlElement PridatUdalost(XmlElement requestXml)
           {
           try
             {
             // Several calls in a row are independent calls on separate channels, so a failure
             // part-way through leaves the earlier ones already sent.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).PridatUdalost(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//PridatUdalost()


        //-------------------------------------------------------------
         // Hromadne vymazani vsech tpzov(vyvinuto pouze pro rychle zruseni definice zkoumani)
         //-------------------------------------------------------------
         public XmlElement SejmoutTpzov(XmlElement requestXml)
         {
            try
            {
                // This client adds no confirmation step, so the request is sent to the service as
                // soon as this method runs.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).SejmoutTpzov(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }//SejmoutTpzov()


         //---------------------------------------------------------------
         // Return list of deniky
         //---------------------------------------------------------------
         public XmlElement SeznamDeniku(XmlElement requestXml)
           {
           try
             {
             // No paging or splitting is done here; the whole reply arrives and is returned as one
             // XmlElement.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).SeznamDeniku(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//SeznamDeniku()


         //-------------------------------------------------------------
         // Return list of all paragraphs for given RIZENI
         //-------------------------------------------------------------
         public XmlElement SeznamParagrafu(XmlElement requestXml)
           {
           try
             {
             // The class keeps no copy of the reply, so a caller may modify the returned element
             // without affecting anything here.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).SeznamParagrafu(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//SeznamParagrafu()


       //-------------------------------------------------------------
       // Return list of all RIZENIs
       //-------------------------------------------------------------
       public XmlElement SeznamRizeni(XmlElement requestXml)
         {
            try
            {
                // The operation takes no typed parameters, so any selection of what comes back
                // must be expressed inside requestXml.
                using (var proxy = CreateChannel() as IClientChannel)
                {
                    var res = ((IGXrgPrrService)proxy).SeznamRizeni(requestXml);
                    proxy.Close();
                    return res;
                }
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
         }//SeznamRizeni()


         //-------------------------------------------------
         // Create new rizeni(mp)
         //-------------------------------------------------
         public XmlElement ZalozRizeni(XmlElement requestXml)
           {
           try
             {
             // If Close fails after the service has accepted this request, the caller gets an
             // exception even though the service may already have acted on it. A blind retry could
             // then send it twice.
             using(var proxy = CreateChannel() as IClientChannel)
                {
                var res = ((IGXrgPrrService)proxy).ZalozRizeni(requestXml);
                proxy.Close();
                return res;
                }
             }
           catch(Exception ex)
              {
              throw HandleException(ex);
              }
         }//ZalozRizeni()


            //------------------------------------------------------------------------------------------------------
            // Close session of xrg user used by the client
            //------------------------------------------------------------------------------------------------------
            public void EndSession()
            {
                try
                {
                    // EndSession goes over a fresh channel like the other operations, so at this
                    // level it is not tied to the channel any earlier call used. How the service
                    // links it to a session lies outside this method.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                         ((IGXrgPrrService)proxy).EndSession();
                        // With no reply to keep, the channel is closed straight after the void
                        // call, and the using block ends right after that.
                        proxy.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex);
                    }
            }//EndSession()

            //----------------------------------------------------------------------
            // Informace o rozhran.(WS Schema)
            //----------------------------------------------------------------------
            public XmlElement WsInfo(XmlElement requestXml)
            {
                try
                {
                    // Unlike EndSession and WakeUp, this operation takes a request and returns an
                    // XmlElement, so the capture-then-close order applies again.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        var res = ((IGXrgPrrService)proxy).WsInfo(requestXml);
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
            // Wake up the service
            //------------------------------------------------------------------------------------------------------
            public void WakeUp()
            {
                try
                {
                    // WakeUp passes no data. Success is signalled only by returning without an
                    // exception.
                    using (var proxy = CreateChannel() as IClientChannel)
                    {
                        ((IGXrgPrrService)proxy).WakeUp();
                        proxy.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw HandleException(ex);
                }
            }//WakeUp()

        //============================================================
        #endregion
    }


}
