/*
 * Exposes a set of remote document and catalogue operations by forwarding each request to a
 * generated SOAP client, and reports whether the settings it needs are present. CreateConfig reads
 * the endpoint URL, user name and password secret, and every operation then calls getService,
 * which checks those three values and builds a fresh client with an authentication header and an
 * optional web proxy. Each public operation checks its request fields first, calls one remote
 * method, and wraps a non-null result in its response type or returns null. SOAP faults, whether
 * thrown directly or wrapped in a reflection TargetInvocationException, are logged by
 * LogSoapException and rethrown; other exceptions are logged at debug level and rethrown
 * unchanged.
 */
#nullable enable
namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.ExtData.Eklep;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Net.Http;
    using System.Web.Services.Protocols;


    /// <summary>
    /// Config, inherited from the base class, is typed as GEklepConfiguration, so the values filled
    /// in CreateConfig are read below as Config.GEklepUrl, Config.UsernameEklep and
    /// Config.Password.
    /// </summary>
    internal class GEklep : GAppLogicExternal<GEklep.GEklepConfiguration>, IGEklep
    {
        /// <summary>
        /// One logger is shared by all instances; almost everything in this class is logged at
        /// Debug level, so the request and fault details only appear when that level is enabled.
        /// </summary>
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Each read asks the vault again rather than caching, so CreateConfig and the Ping check
        /// each get the secret as the vault holds it at the moment of the call.
        /// </summary>
        private IPasswordSecret gin_eklep_psw { get { return Vault.GetPasswordSecret("gin_eklep_psw"); } }

        /// <summary>
        /// Both system parameters fall back to an empty default when absent, and getService rejects
        /// an empty URL or user name, so a missing setting only surfaces as an error on the first
        /// remote call rather than here.
        /// </summary>
        protected override GEklepConfiguration CreateConfig(IGSystemConfiguration systemConfiguration)
        {
            return new GEklepConfiguration()
            {
                GEklepUrl = systemConfiguration.GetSystemParameter("gin_eklep_url", ""),
                UsernameEklep = systemConfiguration.GetSystemParameter("gin_eklep_user", ""),
                Password = gin_eklep_psw
            };
        }


        /// <summary>
        /// Resolved from the service catalog on every access rather than stored, so each use goes
        /// through whatever factory is registered at that moment.
        /// </summary>
        private IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();

        /// <summary>
        /// Creates an HttpClient bound to the configured endpoint through the factory above; the
        /// caller owns the returned client and must dispose it.
        /// </summary>
        private HttpClient BuildHttpClient()
        {
            return HttpClientFactory.CreateHttpClient(Config.GEklepUrl);
        }


        /// <summary>
        /// GetSecondaryDocument service call
        /// </summary>
        /// <param name="rq"> GEklepGetSecondaryDocumentRequest request class (pid)</param>
        /// <returns> GEklepGetSecondaryDocumentResponse response class (Eklep.Resource)</returns>
        /// <exception cref="GException"></exception>
        public GEklepGetSecondaryDocumentResponse GetSecondaryDocument(GEklepGetSecondaryDocumentRequest rq)
        {
            // The request, the Pid object and its content are all required; any of the three
            // missing throws before a client is built, so no network call is made for an invalid
            // request. Here the message is resolved through GResources.GetResourceText, while the
            // other methods pass the resource number directly.
            if (rq == null || rq.Pid == null || rq.Pid.IsNullOrEmpty)
                throw new GArgumentException(31988001, GResources.GetResourceText(31987001));

            // A new client is built for this call, so URL, credentials and proxy are re-read from
            // Config each time; getService throws GException if any of them is missing.
            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetSecondaryDocumentResponse rp = null;

            try
            {
                // Pid is converted to a plain string with an explicit cast before being passed to
                // the generated client.
                Telvovio.Support.ExtData.Eklep.Resource ws_res = port.getSecondaryDocument((string)rq.Pid);

                // A null reply from the service is passed on to the caller as a null response, not
                // as a response with an empty Resource, so callers must check the returned object
                // itself.
                if (ws_res != null)
                {
                    rp = new GEklepGetSecondaryDocumentResponse
                    {
                        Resource = (Telvovio.Support.ExtData.Eklep.Resource)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                // The generated client can surface a SOAP fault wrapped in a
                // TargetInvocationException; the when filter matches only if the inner exception
                // is a SoapException, so any other TargetInvocationException skips this block and
                // is handled by the general catch below.
                LogSoapException(soapEx);
                // A bare throw rethrows the outer TargetInvocationException with its original
                // stack trace, so callers see the wrapper, not the inner SoapException that was
                // logged.
                throw;
            }
            catch (SoapException soapEx)
            {
                // Covers faults thrown by the client without a reflection wrapper; the same
                // logging applies and the exception is rethrown as is.
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a transport error or timeout, is logged with message
                // and stack trace and then rethrown, so the method never swallows an error or
                // turns it into a null result.
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }


            // Null here means the service answered with no resource; a failure always leaves the
            // method as an exception instead.
            return rp;
        }

        /// <summary>
        /// GetPrimaryDocument service call
        /// </summary>
        /// <param name="rq"> GEklepGetPrimaryDocumentRequest request class (storageID, fileName)</param>
        /// <returns> GEklepGetPrimaryDocumentResponse response class (Resource)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetPrimaryDocumentResponse GetPrimaryDocument(GEklepGetPrimaryDocumentRequest rq)
        {
            // Storage ID and file name are checked one after another, so when both are missing
            // only the storage ID error (31988002) is reported.
            if (rq == null || rq.StorageID == null || rq.StorageID.IsNullOrEmpty)
                throw new GArgumentException(31988002, 31987002);
            // The repeated rq == null test can never fire here because the line above already
            // threw for a null request.
            if (rq == null || rq.FileName == null || rq.FileName.IsNullOrEmpty)
                throw new GArgumentException(31988003, 31987003);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetPrimaryDocumentResponse rp = null;
           

            try
            {
                // The document content comes back as a raw byte array and is stored in the
                // response without being copied or inspected.
                byte[] ws_res = port.getPrimaryDocument((string)rq.StorageID, (string)rq.FileName);

                // An empty array is not null, so it is returned wrapped in a response; only a null
                // reply gives a null response.
                if (ws_res != null)
                {
                    rp = new GEklepGetPrimaryDocumentResponse
                    {
                        Resource = (byte[])ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            // Returns either a response holding the bytes or null when the service sent none.
            return rp;
        }

        /// <summary>
        /// GetCatalogueChangesFrom service call
        /// </summary>
        /// <param name="rq"> GEklepGetCatalogueChangesFromRequest request class (fromDate)</param>
        /// <returns> GEklepGetCatalogueChangesFromResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetCatalogueChangesFromResponse GetCatalogueChangesFrom(GEklepGetCatalogueChangesFromRequest rq)
        {
            // FromDate is checked both as a reference and through its own IsNull flag, since the
            // wrapper object can exist while carrying no value.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988004, 31987004);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueChangesFromResponse rp = null;
           

            try
            {
                // The explicit cast turns the date wrapper into a DateTime; the null checks above
                // keep the cast from running on a missing value.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueChangesFrom((DateTime)rq.FromDate);

                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueChangesFromResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// GetCatalogueChangesFromTill service call
        /// </summary>
        /// <param name="rq">GEklepGetCatalogueChangesFromTillRequest request class (fromDate, tillDate)</param>
        /// <returns>GEklepGetCatalogueChangesFromTillResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetCatalogueChangesFromTillResponse GetCatalogueChangesFromTill(GEklepGetCatalogueChangesFromTillRequest rq)
        {
            // The start date is validated first, so a request missing both dates reports error
            // 31988006 and never reaches the end-date check.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988006, 31987004);
            // An end date that is present but null-valued throws 31988005 even when the start date
            // was valid.
            if (rq == null || rq.TillDate == null || rq.TillDate.IsNull)
                throw new GArgumentException(31988005, 31987005);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueChangesFromTillResponse rp = null;
            

            try
            {
                // Both dates are converted to DateTime and passed in start, end order to the
                // remote range query.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueChangesFromTill((DateTime)rq.FromDate, (DateTime)rq.TillDate);

                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueChangesFromTillResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// GetDocumentsForGovMeetingFrom service call
        /// </summary>
        /// <param name="rq">GEklepGetDocumentsForGovMeetingFromRequest request class (fromDate)</param>
        /// <returns>GEklepGetDocumentsForGovMeetingFromResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetDocumentsForGovMeetingFromResponse GetDocumentsForGovMeetingFrom(GEklepGetDocumentsForGovMeetingFromRequest rq)
        {
            // Same single-date rule as the other "From" calls, with its own error code 31988007
            // but the shared message resource 31987004.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988007, 31987004);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetDocumentsForGovMeetingFromResponse rp = null;


            try
            {
                // The meeting documents come back as a CataloguePart, the same type the
                // catalogue-change calls return, and are stored under Catalogue_part.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getDocumentsForGovMeetingFrom((DateTime)rq.FromDate);

                if (ws_res != null)
                {
                    rp = new GEklepGetDocumentsForGovMeetingFromResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// GetCatalogueChanges4OrgFrom service call
        /// </summary>
        /// <param name="rq">GEklepGetCatalogueChanges4OrgFromRequest request class ()</param>
        /// <returns>GEklepGetCatalogueChanges4OrgFromResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetCatalogueChanges4OrgFromResponse GetCatalogueChanges4OrgFrom(GEklepGetCatalogueChanges4OrgFromRequest rq)
        {
            // Only the start date is required; nothing else in the request is read by this call.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988008, 31987004);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueChanges4OrgFromResponse rp = null;


            try
            {
                // The cast leaves the CataloguePart unchanged; the response keeps a reference to
                // the object the client returned.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueChanges4OrgFrom((DateTime)rq.FromDate);

                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueChanges4OrgFromResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// GetCatalogueChanges4UVFrom service call
        /// </summary>
        /// <param name="rq">GEklepgetCatalogueChanges4UVFromRequest request class ()</param>
        /// <returns>GEklepgetCatalogueChanges4UVFromResponse response class</returns>
        /// <exception cref="GNotImplementedException"></exception>
        public GEklepgetCatalogueChanges4UVFromResponse GetCatalogueChanges4UVFrom(GEklepgetCatalogueChanges4UVFromRequest rq)
        {
            throw new GNotImplementedException(31988009, 31987006);
        }

        /// <summary>
        /// GetCatalogueChanges4OrgFromTill service call
        /// </summary>
        /// <param name="rq">GEklepGetCatalogueChanges4OrgFromTillRequest request class (fromDate, tillDate)</param>
        /// <returns>GEklepGetCatalogueChanges4OrgFromTillResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetCatalogueChanges4OrgFromTillResponse GetCatalogueChanges4OrgFromTill(GEklepGetCatalogueChanges4OrgFromTillRequest rq)
        {
            // Start date is checked before end date; the two failures carry error codes 31988010
            // and 31988011 respectively.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988010, 31987004);
            if (rq == null || rq.TillDate == null || rq.TillDate.IsNull)
                throw new GArgumentException(31988011, 31987005);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueChanges4OrgFromTillResponse rp = null;


            try
            {
                // Both converted dates go to the remote method in start, end order, as in the
                // non-organisation range call above.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueChanges4OrgFromTill((DateTime)rq.FromDate, (DateTime)rq.TillDate);

                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueChanges4OrgFromTillResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }


            return rp;
        }

        /// <summary>
        /// GetCatalogueCancelationsFrom service call
        /// </summary>
        /// <param name="rq">GEklepGetCatalogueCancelationsFromRequest request class (fromDate)</param>
        /// <returns>GEklepGetCatalogueCancelationsFromResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetCatalogueCancelationsFromResponse GetCatalogueCancelationsFrom(GEklepGetCatalogueCancelationsFromRequest rq)
        {
            // A request without a usable start date throws 31988013 before the client is built.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988013, 31987004);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueCancelationsFromResponse rp = null;
            Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueCancelationsFrom((DateTime)rq.FromDate);

            try
            {
                // As in the other methods, a null reply becomes a null response rather than an
                // empty catalogue part.
                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueCancelationsFromResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }


            return rp;
        }

        /// <summary>
        /// GetCatalogueCancelations4OrgFrom service call
        /// </summary>
        /// <param name="rq">GEklepGetCatalogueCancelations4OrgFromRequest request class (fromDate)</param>
        /// <returns>GEklepGetCatalogueCancelations4OrgFromResponse response class (CataloguePart)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetCatalogueCancelations4OrgFromResponse GetCatalogueCancelations4OrgFrom(GEklepGetCatalogueCancelations4OrgFromRequest rq)
        {
            // Same start-date rule as the other single-date calls, reported with code 31988014.
            if (rq == null || rq.FromDate == null || rq.FromDate.IsNull)
                throw new GArgumentException(31988014, 31987004);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueCancelations4OrgFromResponse rp = null;

            try
            {
                // The organisation-scoped cancelations are returned as a CataloguePart like the
                // other catalogue queries.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueCancelations4OrgFrom((DateTime)rq.FromDate);

                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueCancelations4OrgFromResponse
                    {
                        Catalogue_part = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// GetSubjectEntries service call
        /// </summary>
        /// <param name="rq">GEklepGetSubjectEntriesRequest request class (subjectType)</param>
        /// <returns>GEklepGetSubjectEntriesResponse response class (subjectEntries)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepGetSubjectEntriesResponse GetSubjectEntries(GEklepGetSubjectEntriesRequest rq)
        {
            // The subject type must be present and non-empty; it is the only input to this call.
            if (rq == null || rq.SubjectType == null || rq.SubjectType.IsNullOrEmpty)
                throw new GArgumentException(31988015, 31987007);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetSubjectEntriesResponse rp = null;
            

            try
            {
                // The reply is an array of ItemType entries; an empty array still produces a
                // response, while a null array produces null.
                Telvovio.Support.ExtData.Eklep.ItemType[] ws_res = port.getSubjectEntries((string)rq.SubjectType);

                if (ws_res != null)
                {
                    rp = new GEklepGetSubjectEntriesResponse
                    {
                        subjectEntries = (Telvovio.Support.ExtData.Eklep.ItemType[])ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// AddSecondaryDocument service call
        /// </summary>
        /// <param name="rq">GEklepAddSecondaryDocumentRequest request class (Resource)</param>
        /// <returns>GEklepAddSecondaryDocumentResponse response class (Result)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepAddSecondaryDocumentResponse AddSecondaryDocument(GEklepAddSecondaryDocumentRequest rq)
        {
            // Only the presence of Resource is checked; its contents are handed to the remote
            // service as they are.
            if (rq == null || rq.Resource == null)
                throw new GArgumentException(31988016, 31987008);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepAddSecondaryDocumentResponse rp = null;


            try
            {
                // The string the service returns is converted to GString, and the null check below
                // applies to the converted value.
                GString ws_res = (GString)port.addSecondaryDocument(rq.Resource);

                if (ws_res != null)
                {
                    rp = new GEklepAddSecondaryDocumentResponse
                    {
                        Result = (GString)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }

            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// AddPrimaryDocument service call
        /// </summary>
        /// <param name="rq">GEklepAddPrimaryDocumentRequest request class (pid, type, old_filename, Primary</param>
        /// <returns>GEklepAddPrimaryDocumentResponse response class (Result)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepAddPrimaryDocumentResponse AddPrimaryDocument(GEklepAddPrimaryDocumentRequest rq)
        {
            // Four fields are checked in a fixed order (Pid, Type, Old_filename, Primary) and the
            // first missing one decides the error; for example a request with Pid set but an empty
            // Type throws 31988018.
            if (rq == null || rq.Pid == null || rq.Pid.IsNullOrEmpty)
                throw new GArgumentException(31988017, 31987009);
            if (rq == null || rq.Type == null || rq.Type.IsNullOrEmpty)
                throw new GArgumentException(31988018, 31987010);
            if (rq == null || rq.Old_filename == null || rq.Old_filename.IsNullOrEmpty)
                throw new GArgumentException(31988019, 31987011);
            // Primary is only checked for null, not for being empty, unlike the three string
            // fields above it.
            if (rq == null || rq.Primary == null)
                throw new GArgumentException(31988020, 31987012);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepAddPrimaryDocumentResponse rp = null;


            try
            {
                // The three string fields are cast to plain strings while Primary is passed
                // through unconverted.
                GString ws_res = (GString)port.addPrimaryDocument((string)rq.Pid, (string)rq.Type, (string)rq.Old_filename, rq.Primary);

                if (ws_res != null)
                {
                    rp = new GEklepAddPrimaryDocumentResponse
                    {
                        Result = (GString)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }

            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// RemovePrimaryDocument service call
        /// </summary>
        /// <param name="rq">GEklepRemovePrimaryDocumentRequest request class (pid, type)</param>
        /// <returns>GEklepRemovePrimaryDocumentResponse response class (Result)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepRemovePrimaryDocumentResponse RemovePrimaryDocument(GEklepRemovePrimaryDocumentRequest rq)
        {
            // Pid and Type are both required, checked in that order, and share their message
            // resources with AddPrimaryDocument.
            if (rq == null || rq.Pid == null || rq.Pid.IsNullOrEmpty)
                throw new GArgumentException(31988021, 31987009);
            if (rq == null || rq.Type == null || rq.Type.IsNullOrEmpty)
                throw new GArgumentException(31988022, 31987010);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepRemovePrimaryDocumentResponse rp = null;


            try
            {
                // The reply string is converted to GString and becomes the response Result when it
                // is not null.
                GString ws_res = (GString)port.removePrimaryDocument((string)rq.Pid, (string)rq.Type);

                if (ws_res != null)
                {
                    rp = new GEklepRemovePrimaryDocumentResponse
                    {
                        Result = (GString)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// GetCatalogueForReviewProcess service call
        /// </summary>
        /// <param name="rq">GEklepGetCatalogueForReviewProcessRequest request class ()</param>
        /// <returns>GEklepGetCatalogueForReviewProcessResponse response class (CataloguePart)</returns>
        public GEklepGetCatalogueForReviewProcessResponse GetCatalogueForReviewProcess(GEklepGetCatalogueForReviewProcessRequest rq)
        {
            // The remote operation takes no arguments, so no validation precedes it and the client
            // is built straight away.
            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepGetCatalogueForReviewProcessResponse rp = null;
            

            try
            {
                // Whatever catalogue part the service returns is wrapped under the CataloguePart
                // property, named differently from the Catalogue_part property the other catalogue
                // responses use.
                Telvovio.Support.ExtData.Eklep.CataloguePart ws_res = port.getCatalogueForReviewProcess();

                if (ws_res != null)
                {
                    rp = new GEklepGetCatalogueForReviewProcessResponse
                    {
                        CataloguePart = (Telvovio.Support.ExtData.Eklep.CataloguePart)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }


            return rp;
        }

        /// <summary>
        /// Confirm service call
        /// </summary>
        /// <param name="rq">GEklepConfirmRequest request class (pid)</param>
        /// <returns>GEklepConfirmResponse response class (Result)</returns>
        /// <exception cref="GArgumentException"></exception>
        public GEklepConfirmResponse Confirm(GEklepConfirmRequest rq)
        {
            // Confirmation needs only the Pid, and an empty one throws 31988023 without contacting
            // the service.
            if (rq == null || rq.Pid == null || rq.Pid.IsNullOrEmpty)
                throw new GArgumentException(31988023, 31987009);

            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = getService();
            GEklepConfirmResponse rp = null;
           

            try
            {
                // The service's boolean answer is converted to GBoolean; the response carries it
                // as Result when the converted value is not null.
                GBoolean ws_res = (GBoolean)port.confirm((string)rq.Pid);

                if (ws_res != null)
                {
                    rp = new GEklepConfirmResponse
                    {
                        Result = (GBoolean)ws_res
                    };
                }
                else
                {
                    rp = null;
                }
            }
            catch (System.Reflection.TargetInvocationException tiex) when (tiex.InnerException is SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (SoapException soapEx)
            {
                LogSoapException(soapEx);
                throw;
            }
            catch (Exception ex)
            {
                LOG.Debug($"Neočekávaná chyba: {ex.Message}");
                LOG.Debug($"Výpis zásobníku: {ex.StackTrace}");
                throw;
            }

            return rp;
        }

        /// <summary>
        /// getService (sets initial configuration for webservices)
        /// </summary>
        /// <returns>EklepWS4SSL service</returns>
        /// <exception cref="GException"></exception>
        public Telvovio.Support.ExtData.Eklep.EklepWS4SSL getService()
        {
            LOG.Trace("Eklep AddRecord: {url}", Config.GEklepUrl);

            // A new client object is created on every call and returned to the caller; nothing is
            // cached between operations.
            Telvovio.Support.ExtData.Eklep.EklepWS4SSL port = new Telvovio.Support.ExtData.Eklep.EklepWS4SSL();
            


            // The URL is the first thing checked, so with every setting missing the caller gets
            // the URL error (31988026); a valid URL is applied to the client before the remaining
            // checks.
            if (Config.GEklepUrl != null && !Config.GEklepUrl.IsNullOrEmpty())
            {
                LOG.Debug($"Eklep getService Config.GEklepUrl: {Config.GEklepUrl}");
                port.Url = Config.GEklepUrl;
            }
            else
            {
                throw new GException(31988026, 31987015);
            }

            // The user name is checked second; when absent, the URL has already been set on the
            // client but the method throws before returning it.
            if (Config.UsernameEklep != null && !Config.UsernameEklep.IsNullOrEmpty())
            {
                LOG.Debug($"Eklep getService Config.UsernameEklep: |{Config.UsernameEklep}|");
            }
            else
            {
                throw new GException(31988025, 31987014);
            }

            // The password secret must exist in the vault; its value is only read after all three
            // checks have passed.
            if (Config.Password != null && Config.Password.Exists)
            {
                LOG.Debug($"Eklep getService Config.Password vyplněn");
            }
            else
            {
                throw new GException(31988024, 31987013);
            }

            port.UserAgent = "";
            // The credentials travel in a SOAP header attached to this client, so every request
            // sent through it carries the user name and secret from Config.
            port.AuthenticationSoapHeaderValue = new AuthenticationSoapHeader()
            {
                username = Config.UsernameEklep,
                password = Config.Password.Secret
            };


            // The proxy comes from the registered proxy factory and is assigned even when null, in
            // which case the client uses no proxy; the two log lines below only record which case
            // occurred.
            System.Net.IWebProxy proxy = global::Telvovio.General.ApplicationServer.GServiceCatalog.Mediate<IGHttpProxyFactory>().CreateWebProxy();
            port.Proxy = proxy;
            if (proxy == null)
            {
                LOG.Debug("Proxy is not used");
            }
            else
            {
                LOG.Info("EklepWS4SSL using web-proxy: {Proxy}", proxy);
            }


            // The client returned is fully configured; callers use it for one remote call and then
            // drop it.
            return port;
        }



        /// <summary>
        /// Sends a fixed SOAP envelope for the review-process catalogue query by hand over
        /// HttpClient, bypassing the generated client and the credential checks in getService, and
        /// returns the raw response body as text.
        /// </summary>
        public string TestovacITvrdeVolaniPresHTTPRequest()
        {
            string xmlContent =
               @"<?xml version=""1.0"" encoding=""utf-8""?><soap:Envelope xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><soap:Header><AuthenticationSoapHeader xmlns=""""><username>USERNAME_PLACEHOLDER</username><password>PASSWORD_PLACEHOLDER</password></AuthenticationSoapHeader></soap:Header><soap:Body><getCatalogueForReviewProcess xmlns=""http://odok.cz"" /></soap:Body></soap:Envelope>";


            // The HttpClient comes from the same factory used elsewhere, bound to the configured
            // URL, and is disposed when the block ends.
            using (HttpClient temp_client = this.HttpClientFactory.CreateHttpClient(Config.GEklepUrl))
            {
                StringContent content = new StringContent(xmlContent, System.Text.Encoding.UTF8, "text/xml");
                // The envelope is posted as UTF-8 text/xml to the configured URL, and .Result
                // blocks the calling thread until the reply arrives.
                HttpResponseMessage response = temp_client.PostAsync(Config.GEklepUrl, content).Result;


                // The body is returned whatever the HTTP status, so a SOAP fault or error page
                // comes back as a string instead of an exception.
                return response.Content.ReadAsStringAsync().Result;
            }

            
        }

        /// <summary>
        /// Writes the fault message, fault code, detail XML and stack trace at Debug level; the
        /// caller rethrows afterwards, so logging never changes the outcome.
        /// </summary>
        private void LogSoapException(SoapException soapEx)
        {
            LOG.Debug($"SOAP výjimka zachycena:");
            LOG.Debug($"Zpráva: {soapEx.Message}");
            // The null-conditional operators let a fault with no code or no detail element still
            // log a line, with an empty value in place of the missing part.
            LOG.Debug($"Kód chyby: {soapEx.Code?.Name}");
            LOG.Debug($"Podrobnosti: {soapEx.Detail?.InnerXml}");
            LOG.Debug($"Zásobník volání: {soapEx.StackTrace}");

            // Pokud je SoapException způsobena vnitřním výjimkou, můžete ji také vypsat
            if (soapEx.InnerException != null)
            {
                LOG.Debug("Vnitřní výjimka:");
                LOG.Debug($"Zpráva: {soapEx.InnerException.Message}");
                LOG.Debug($"Zásobník volání: {soapEx.InnerException.StackTrace}");
            }
            

        }

        #region IGAppLogicExternal implementation

        /// <summary>
        /// Liveness test sluzby
        /// </summary>
        /// <param name="request">Pozadavek s parametry</param>
        /// <returns>Natus vivo!</returns>
        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            // Reports four status items without calling the remote service; the URL item uses
            // IsNullOrWhiteSpace, so a URL made only of spaces reports "false" here even though
            // getService would accept it. IsLoginOK checks the secret captured in Config, whereas
            // PasswordOK reads the vault again through gin_eklep_psw, so the two can differ when
            // the vault changes after the configuration was built.
            return new GAibPingResponse(new GAibPingResponse.StatusItem[]
              {
                   new GAibPingResponse.StatusItem("Eklep.IsUrlOK", string.IsNullOrWhiteSpace(Config.GEklepUrl) ? "false" : "true"),
                   new GAibPingResponse.StatusItem("Eklep.IsLoginOK", string.IsNullOrWhiteSpace(Config.UsernameEklep) || !Config.Password.Exists ? "false" : "true"),
                   new GAibPingResponse.StatusItem("Eklep.PasswordOK", !gin_eklep_psw.Exists ? "false" : "true"),
                   new GAibPingResponse.StatusItem("Eklep.Version", "22.8.2024")
              });
        }

        #endregion


        #region Configura


        /// <summary>
        /// Holds the three settings that CreateConfig fills from system parameters and the vault;
        /// the fields are plain public values with no checks of their own, and getService is where
        /// missing values are rejected.
        /// </summary>
        public class GEklepConfiguration : GAppLogicExternalConfiguration
        {

            /// <summary>
            /// gin_eklep_url
            /// </summary>
            public string GEklepUrl;

            /// <summary>
            /// gin_eklep_user
            /// </summary>
            public string UsernameEklep;

            /// <summary>
            /// gin_eklep_psw
            /// </summary>
            public IPasswordSecret Password;
        }  //config
        #endregion
    }
}
