/*
 * Holds the create, update and list operations of GPapAdministraceService, each as a thin wrapper
 * around a matching Trans_ method. With newTransaction true, a wrapper reinitialises the server
 * context, calls the Trans_ method and then commits, rolls back on failure, and disconnects at the
 * end. With false, it only calls the Trans_ method, so the caller's context, commit and disconnect
 * apply. The explicit IGPapAdministrace implementations always pass true, so each interface call
 * runs in its own transaction. The list methods never commit or roll back; they only disconnect.
 */
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using NLog;

namespace Telvovio.Pap.Server
{
    public partial class GPapAdministraceService : GAppLogic, IGPapAdministrace
    {
        #region UPDATE & CREATE & DELETE

        /// <summary>
        /// Ulozeni kodovnika evzsoko
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public GServiceSaveResponse<GEvzsokoDto> UpdateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq, bool newTransaction = false)
        {
            // The context must be reinitialised before the Trans_ call, and Commit runs only after
            // that call returns without an exception.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // If Commit throws, control still reaches the catch blocks, so the rollback covers
                // a failed commit too.
                GServiceSaveResponse<GEvzsokoDto> ret = Trans_Commit_UpdateEvzsoko(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Rollback comes before the rethrow, so writes from a failed call are undone; the
                // GException itself goes on unchanged.
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Any other exception is rolled back the same way and then thrown as the exception
                // GetUnexpectedException builds from it.
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs on success and on failure, but only when this method opened the
                    // transaction; otherwise the connection stays for the caller.
                    CondDbDisconnect();
                }
            }
        }

        GServiceSaveResponse<GEvzskdnDto> IGPapAdministrace.CreateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            // Passes true, so a call through the interface commits or rolls back on its own.
            return this.CreateEvzskdn(rq, true);
        }

        /// <summary>
        /// Zalozeni noveho zaznamu doplnenych dokladu (zdvojovak) - DIA 4942
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public GServiceSaveResponse<GEvzskdnDto> CreateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Same sequence as UpdateEvzsoko: reinitialise, Trans_ call, commit, with rollback
                // and disconnect as above.
                GServiceSaveResponse<GEvzskdnDto> ret = Trans_Commit_CreateEvzskdn(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        GServiceSaveResponse<GEvzskdnDto> IGPapAdministrace.UpdateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            return this.UpdateEvzskdn(rq, true);
        }

        /// <summary>
        /// Ulozeni noveho zaznamu doplnenych dokladu (zdvojovak) - DIA 4942
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public GServiceSaveResponse<GEvzskdnDto> UpdateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Same sequence as CreateEvzskdn, with Trans_Commit_UpdateEvzskdn as the work
                // step.
                GServiceSaveResponse<GEvzskdnDto> ret = Trans_Commit_UpdateEvzskdn(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion
        #region Seznam a Vyhledani

        /// <summary>
        /// Nacteni legislativy
        /// </summary>
        /// <param name="leg_usm_par">leg_usm (1 ? IV. kvartál 2022 : II. kvartál 2022 )</param>
        /// <returns>list dto osazenych zaznamů</returns>
        GServiceListResponse<GRzavlekDto> IGPapAdministrace.ListRzavlek(GInt16 leg_usm_par)
        {
            // Passes true, so the read gets a fresh context and disconnects when done.
            return this.ListRzavlek(leg_usm_par, true);
        }

        /// <summary>
        /// Nacteni legislativy
        /// </summary>
        /// <param name="leg_usm_par">leg_usm (1 ? IV. kvartál 2022 : II. kvartál 2022 )</param>
        /// <returns>list dto osazenych zaznamů</returns>
        public GServiceListResponse<GRzavlekDto> ListRzavlek(GInt16 leg_usm_par, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Read only, so nothing is committed or rolled back; only the finally block
                // releases the connection.
                return this.Trans_ListRzavlek(leg_usm_par);
            }
            catch (GException)
            {
                // A GException passes through unchanged; any other exception is turned by
                // GetUnexpectedException into the one that is thrown.
                throw;
            }
            catch (System.Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        GServiceListResponse<GRzavlekDto> IGPapAdministrace.VyberKnihy()
        {
            // Passes true, so the read gets its own context and disconnects afterwards.
            return this.VyberKnihy(true);
        }

        public GServiceListResponse<GRzavlekDto> VyberKnihy(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
				
                // Like ListRzavlek, this read has no Commit or Rollback, and the finally block
                // disconnects only for an owned context.
                return this.Trans_VyberKnihy();
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        bool IGPapAdministrace.UpdateRzavlekHrom(GInt16 leg_usm_par, GString[] ixp_den)
        {
            // Passes true, so the bulk update of leg_usm_par and ixp_den commits or rolls back on
            // its own.
            return this.UpdateRzavlekHrom(leg_usm_par, ixp_den, true);
        }

        public bool UpdateRzavlekHrom(GInt16 leg_usm_par, GString[] ixp_den, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The bool comes straight from Trans_Commit_UpdateRzavlekHrom; Commit runs even
                // when it is false, as long as nothing was thrown.
                bool ret = Trans_Commit_UpdateRzavlekHrom(leg_usm_par, ixp_den);

                if (newTransaction)
                {
                    Commit();
                }

                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Rolls back the same way as the other writes before the exception from
                // GetUnexpectedException is thrown.
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}
