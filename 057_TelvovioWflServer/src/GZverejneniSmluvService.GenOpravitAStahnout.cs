/*
 * Exposes five operations (OdebratPrilohu, Opravit, Opravit_dokoncit, StornovatZverejneni,
 * Stahnout) through one repeated transaction wrapper. Calls that arrive through the
 * IGZverejneniSmluvIsl interface always run in a unit of work of their own, because the explicit
 * implementation forwards to the public overload with newTransaction set to true. That overload
 * reinitialises the server context, hands the request to the matching Trans_Commit_ method,
 * commits on success, rolls back on any exception and finally calls CondDbDisconnect. Server code
 * that is already inside a transaction calls the public overload with the default false. In that
 * case the wrapper only converts unexpected exceptions, and commit, rollback and the connection
 * stay with the caller.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
//using Telvovio.General.CSLib.General; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.CSLib.Base; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluvService : GAppLogicService<GZverejneniSmluvSeznamDto, FilterSeznamZs>, IGZverejneniSmluvIsl, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Entry point for interface callers; passing true makes this call own its transaction, its
        /// context reset and its cleanup.
        /// </summary>
        GZverejneniSmluvSeznamDto IGZverejneniSmluvIsl.OdebratPrilohu(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
        {
            return this.OdebratPrilohu(rq, true);
        }

        /// <summary>
        /// With newTransaction false, the caller's transaction is reused and the caller must commit
        /// or roll it back; this method then never calls Commit, Rollback or CondDbDisconnect.
        /// </summary>
        public GZverejneniSmluvSeznamDto OdebratPrilohu(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // Runs before the Trans_Commit_ call, so the unit of work starts from a
                    // freshly initialised server context.
                    ReinitServerContext();
                }

                var result = Trans_Commit_OdebratPrilohu(rq);

                // Commit happens only after the result has been computed; if
                // Trans_Commit_OdebratPrilohu throws, this line is skipped and a rollback below
                // runs instead.
                if (newTransaction)
                    Commit();

                return result;
            }
            catch (GException)
            {
                // Domain errors of type GException are rolled back and rethrown with a bare throw,
                // so their type and stack trace reach the caller unchanged.
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                // Any other exception is rolled back too and then replaced by what
                // GetUnexpectedException builds from it; this conversion also happens when
                // newTransaction is false.
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Runs on success and on every failure path, always after Commit or Rollback, so
                // the connection is handled only once the transaction has ended.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Same pattern as OdebratPrilohu: calls through the interface always run in a transaction
        /// of their own.
        /// </summary>
        GZverejneniSmluvSeznamDto IGZverejneniSmluvIsl.Opravit(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
        {
            return this.Opravit(rq, true);
        }

        /// <summary>
        /// Public overload for in-process callers; the same wrapper around Trans_Commit_Opravit.
        /// </summary>
        public GZverejneniSmluvSeznamDto Opravit(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var result = Trans_Commit_Opravit(rq);

                if (newTransaction)
                    Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                if (newTransaction)
                    Rollback();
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

        void IGZverejneniSmluvIsl.Opravit_dokoncit(GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq)
        {
            this.Opravit_dokoncit(rq, true);
        }

        /// <summary>
        /// Takes a different request type (GZverejneniSmluvDokoncitSaveReqDto) and returns nothing;
        /// transaction handling matches the other operations.
        /// </summary>
        public void Opravit_dokoncit(GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_Opravit_dokoncit(rq);

                if (newTransaction)
                    Commit();

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                if (newTransaction)
                    Rollback();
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

        GZverejneniSmluvSeznamDto IGZverejneniSmluvIsl.StornovatZverejneni(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
        {
            return this.StornovatZverejneni(rq, true);
        }

        /// <summary>
        /// Wrapper around Trans_Commit_StornovatZverejneni; a caller that passes false must handle
        /// commit and rollback itself.
        /// </summary>
        public GZverejneniSmluvSeznamDto StornovatZverejneni(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var result = Trans_Commit_StornovatZverejneni(rq);

                if (newTransaction)
                    Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                if (newTransaction)
                    Rollback();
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

        GZverejneniSmluvSeznamDto IGZverejneniSmluvIsl.Stahnout(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
        {
            return this.Stahnout(rq, true);
        }

        /// <summary>
        /// Last of the five wrappers; on failure it applies the same rollback and exception
        /// conversion as OdebratPrilohu.
        /// </summary>
        public GZverejneniSmluvSeznamDto Stahnout(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var result = Trans_Commit_Stahnout(rq);

                if (newTransaction)
                    Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                if (newTransaction)
                    Rollback();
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
