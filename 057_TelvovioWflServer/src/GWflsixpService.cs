/*
 * Reports whether the item identified by ixp is archived, based on the status returned by
 * GetStatusPisemnosti on a GWflsixp server. A non-zero status means true, zero means false, and a
 * missing or null status gives GBoolean.Null. IsArchived and IsArchivedBool add the same
 * transaction handling as the other services: with newTransaction true, they reinitialise the
 * server context first and disconnect in finally.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GWflsixpService : GAppLogicService<GWflsixpDto, GWflsixpFilter>
    {
        /// <summary>
        /// Default TableAlias
        /// </summary>
        public const string TABLE_PREFIX_DEFAULT = "wi";

        public GBoolean Trans_IsArchived(GString ixp)
        {
            // Starting from Null means a null status is passed on as Null instead of false.
            var result = GBoolean.Null;
            var isPisemnost = CreateServer<GWflsixp>().GetStatusPisemnosti(ixp);
            if (isPisemnost != null && !isPisemnost.IsNull)
            {
                // Example: status 2 gives true, and status 0 gives false.
                result = new GBoolean(isPisemnost.Value != 0);
            }
            return result;
        }

        public bool Trans_IsArchivedBool(GString ixp)
        {
            // IsArchived is called with newTransaction false here, so the check runs in the
            // current context without reconnecting.
            return GWflspidStaticService.GBooleanToBool(IsArchived(ixp));
        }

        public GBoolean IsArchived(GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_IsArchived(ixp);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public bool IsArchivedBool(GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Errors that are not GException are wrapped by GetUnexpectedException, while
                // GException instances are rethrown unchanged.
                return Trans_IsArchivedBool(ixp);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
