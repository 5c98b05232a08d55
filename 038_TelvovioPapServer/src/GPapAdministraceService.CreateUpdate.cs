/*
 * Exposes the IGPapAdministrace create and update operations as a transactional shell around the
 * server's Trans_Commit_ worker methods. Each operation comes as a pair: an explicit interface
 * member, reached by callers going through IGPapAdministrace, forwards to a public overload with
 * newTransaction set to true, while the public overload defaults to false for callers inside the
 * server. When newTransaction is true, the shell calls ReinitServerContext, runs the worker, then
 * calls Commit on success or Rollback on any exception, and calls CondDbDisconnect on every path.
 * When it is false, none of those four calls happen, so the caller's own context and transaction
 * carry the work. Exceptions leave either as the original GException or as whatever
 * GetUnexpectedException returns for any other type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

#pragma warning disable

namespace Telvovio.Pap.Server
{
		public partial class GPapAdministraceService
		{
#pragma warning restore

            #region Implementace IGPapAdministrace

            /// <summary>
            /// DebuggerNonUserCode makes a debugger with Just My Code step over this member and
            /// every other one marked the same way, so breakpoints belong in the Trans_Commit_
            /// workers. This explicit implementation is hidden from code holding the concrete type.
            /// Through the interface it always passes true, so each call arriving that way gets its
            /// own context reset, commit or rollback, and disconnect.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzsokoDto> IGPapAdministrace.UpdateAktEvzsoko(GString ixs_oko, GInt16 aktivita) => UpdateAktEvzsoko(ixs_oko, aktivita, true);

            /// <summary>
            /// Public overload for in-process callers. With the default false it joins whatever
            /// transaction the caller already has open. For example, a server method that has
            /// already done some writes and then calls UpdateAktEvzsoko(ixs_oko, aktivita) gets
            /// both sets of changes committed or rolled back together by its own code, because this
            /// method neither commits nor disconnects.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzsokoDto> UpdateAktEvzsoko(GString @ixs_oko, GInt16 @aktivita, bool newTransaction = false)
            {
                try
                {
                    // The context is reinitialised before the worker starts, so whatever
                    // ReinitServerContext sets up is in place for every step of
                    // Trans_Commit_UpdateAktEvzsoko. The call is skipped when joining a caller's
                    // transaction, which leaves the caller's context untouched.
                    if (newTransaction) ReinitServerContext();
                    // Both arguments reach the worker unchanged. All reading, checking and writing
                    // for this operation happens there, and the response it builds is exactly what
                    // the caller receives.
                    GServiceSaveResponse<GEvzsokoDto> result = Trans_Commit_UpdateAktEvzsoko(@ixs_oko, @aktivita);
                    // Commit sits inside the try and after the worker, so nothing is committed if
                    // the worker throws. If Commit itself throws, control falls into the catch
                    // blocks below and Rollback runs.
                    if (newTransaction) Commit();
                    // The result is returned only after Commit has succeeded. A caller that passed
                    // true and gets a response back can therefore rely on the changes being
                    // committed.
                    return result;
                }
                catch (GException)
                {
                    // A GException triggers a rollback and is then rethrown with a bare throw.
                    // This keeps its type and original stack trace, so callers can handle it as
                    // the domain error it already is.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    // Any other exception type is also rolled back first. The order matters
                    // because the throw on the next line leaves the method.
                    if (newTransaction) Rollback();
                    // The exception is passed to GetUnexpectedException and its return value is
                    // thrown instead. This conversion happens even when newTransaction is false,
                    // so an in-process caller also sees the converted exception rather than the
                    // raw one.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    // The finally block runs after success and after either catch, so a call that
                    // opened its own transaction reaches CondDbDisconnect on every path. A joined
                    // call skips it and leaves the connection, like the transaction, to its
                    // caller.
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Same shape as UpdateAktEvzsoko but returns GEvzskdnDto and is keyed by ixs_kdn. The
            /// interface entry again forces newTransaction to true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzskdnDto> IGPapAdministrace.UpdateAktEvzskdn(GString ixs_kdn, GInt16 aktivita) => UpdateAktEvzskdn(ixs_kdn, aktivita, true);

            /// <summary>
            /// An in-process caller already inside a transaction should keep the default false.
            /// Passing true would call ReinitServerContext and Commit in the middle of the caller's
            /// work.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzskdnDto> UpdateAktEvzskdn(GString @ixs_kdn, GInt16 @aktivita, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker receives ixs_kdn and aktivita as given; this wrapper performs no
                    // checks of its own on them.
                    GServiceSaveResponse<GEvzskdnDto> result = Trans_Commit_UpdateAktEvzskdn(@ixs_kdn, @aktivita);
                    // Commit is reached only if the worker returned without throwing.
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    // Rollback before the rethrow, so a failed GEvzskdn update that opened its own
                    // transaction leaves nothing committed.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Non-GException failures are converted through GetUnexpectedException whether
                    // or not this call owns the transaction.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    // The disconnect is tied to the same flag as ReinitServerContext, so the two
                    // are only ever called together within one call.
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// UpdateRzascfp takes a whole GServiceSaveRequest instead of separate key arguments.
            /// The interface member forwards it untouched, with newTransaction true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzascfpDto> IGPapAdministrace.UpdateRzascfp(GServiceSaveRequest<GRzascfpDto> rq) => UpdateRzascfp(rq, true);

            /// <summary>
            /// In-process code that chains several saves, for example UpdateRzascfp followed by
            /// CreateRzaskpu, can leave newTransaction false on both. Neither then commits on its
            /// own, and the caller decides when to commit.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzascfpDto> UpdateRzascfp(GServiceSaveRequest<GRzascfpDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The request is handed straight to Trans_Commit_UpdateRzascfp; any validation
                    // of rq happens there, not in this wrapper.
                    GServiceSaveResponse<GRzascfpDto> result = Trans_Commit_UpdateRzascfp(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    // Domain errors from the update are rolled back and passed on unchanged.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Unexpected failures, including any raised by Commit, end up here after
                    // Rollback and leave as the result of GetUnexpectedException.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    // Runs last on every path of an owned call, after Commit or Rollback has
                    // already finished.
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// The Create and Update pair for GRzascfpDto share the same request and response
            /// types. Only the worker they call differs, so the create-or-update choice is made by
            /// which interface member the caller uses.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzascfpDto> IGPapAdministrace.CreateRzascfp(GServiceSaveRequest<GRzascfpDto> rq) => CreateRzascfp(rq, true);

            /// <summary>
            /// With newTransaction true this is one complete unit: reset, create, commit or roll
            /// back, disconnect.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzascfpDto> CreateRzascfp(GServiceSaveRequest<GRzascfpDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // Trans_Commit_CreateRzascfp builds the returned GServiceSaveResponse; this
                    // wrapper adds nothing to it.
                    GServiceSaveResponse<GRzascfpDto> result = Trans_Commit_CreateRzascfp(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    // A rollback happens only when this call opened the transaction. Otherwise the
                    // failure propagates, and the caller's transaction stays open for the caller
                    // to roll back.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Exceptions other than GException are replaced by the result of
                    // GetUnexpectedException.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for creating a GRzaskpuDto record, forwarding with newTransaction
            /// true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzaskpuDto> IGPapAdministrace.CreateRzaskpu(GServiceSaveRequest<GRzaskpuDto> rq) => CreateRzaskpu(rq, true);

            /// <summary>
            /// Public create for GRzaskpuDto, joining the caller's transaction by default.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzaskpuDto> CreateRzaskpu(GServiceSaveRequest<GRzaskpuDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker's response is held in result until Commit has run.
                    GServiceSaveResponse<GRzaskpuDto> result = Trans_Commit_CreateRzaskpu(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    // Rollback precedes the rethrow so that an owned transaction is closed before
                    // the exception leaves.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // The converted exception is thrown after Rollback and before the finally
                    // block disconnects.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for updating a GRzaskpuDto record. It mirrors CreateRzaskpu above,
            /// with the same request type and flag.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzaskpuDto> IGPapAdministrace.UpdateRzaskpu(GServiceSaveRequest<GRzaskpuDto> rq) => UpdateRzaskpu(rq, true);

            /// <summary>
            /// Follows the same ordering as every other public overload here: reset, worker,
            /// commit, with rollback on failure and disconnect last.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzaskpuDto> UpdateRzaskpu(GServiceSaveRequest<GRzaskpuDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker receives the request unchanged; with newTransaction false,
                    // whatever it writes stays uncommitted until the caller commits.
                    GServiceSaveResponse<GRzaskpuDto> result = Trans_Commit_UpdateRzaskpu(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    // GException is rethrown as is after any owned rollback.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Other failures are converted by GetUnexpectedException.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for creating a GRzaslegDto record, always as its own transaction.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzaslegDto> IGPapAdministrace.CreateRzasleg(GServiceSaveRequest<GRzaslegDto> rq) => CreateRzasleg(rq, true);

            /// <summary>
            /// Public create for GRzaslegDto; the default false makes it part of the caller's
            /// transaction.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzaslegDto> CreateRzasleg(GServiceSaveRequest<GRzaslegDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // Delegates the whole create to Trans_Commit_CreateRzasleg.
                    GServiceSaveResponse<GRzaslegDto> result = Trans_Commit_CreateRzasleg(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Non-domain exceptions are converted after the rollback.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for creating a GRzavlekDto record, forwarding with newTransaction
            /// true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzavlekDto> IGPapAdministrace.CreateRzavlek(GServiceSaveRequest<GRzavlekDto> rq) => CreateRzavlek(rq, true);

            /// <summary>
            /// Same wrapper pattern for GRzavlekDto; only the worker name and the DTO type differ
            /// from the neighbouring operations.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzavlekDto> CreateRzavlek(GServiceSaveRequest<GRzavlekDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // Result from Trans_Commit_CreateRzavlek, returned only after any owned
                    // commit.
                    GServiceSaveResponse<GRzavlekDto> result = Trans_Commit_CreateRzavlek(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    // Rolled back and rethrown unchanged when the worker raises a GException.
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for updating a GRzaslegDto record, paired with CreateRzasleg above.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GRzaslegDto> IGPapAdministrace.UpdateRzasleg(GServiceSaveRequest<GRzaslegDto> rq) => UpdateRzasleg(rq, true);

            /// <summary>
            /// Public update for GRzaslegDto with the same transaction ownership rules as the other
            /// public overloads.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GRzaslegDto> UpdateRzasleg(GServiceSaveRequest<GRzaslegDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker performs the update using the supplied request.
                    GServiceSaveResponse<GRzaslegDto> result = Trans_Commit_UpdateRzasleg(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Anything other than a GException leaves converted, after the rollback.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for creating a GEvzskpuDto record.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzskpuDto> IGPapAdministrace.CreateEvzskpu(GServiceSaveRequest<GEvzskpuDto> rq) => CreateEvzskpu(rq, true);

            /// <summary>
            /// Public create for GEvzskpuDto; pass true only when this call should be a separate
            /// unit of work.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzskpuDto> CreateEvzskpu(GServiceSaveRequest<GEvzskpuDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // Trans_Commit_CreateEvzskpu does the work; the wrapper only manages the
                    // context, the transaction and the connection.
                    GServiceSaveResponse<GEvzskpuDto> result = Trans_Commit_CreateEvzskpu(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Converted exception thrown after rollback.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for updating a GEvzskpuDto record, with its own transaction.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzskpuDto> IGPapAdministrace.UpdateEvzskpu(GServiceSaveRequest<GEvzskpuDto> rq) => UpdateEvzskpu(rq, true);

            /// <summary>
            /// Public update for GEvzskpuDto following the shared wrapper pattern.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzskpuDto> UpdateEvzskpu(GServiceSaveRequest<GEvzskpuDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker's response becomes the return value once any commit succeeds.
                    GServiceSaveResponse<GEvzskpuDto> result = Trans_Commit_UpdateEvzskpu(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    // Disconnect on every path of an owned call.
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// RegionDto carries no G prefix, but the wrapper treats it exactly like the other DTO
            /// types. This interface entry forwards a create with newTransaction true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<RegionDto> IGPapAdministrace.CreateVfpsobl(GServiceSaveRequest<RegionDto> rq) => CreateVfpsobl(rq, true);

            /// <summary>
            /// Public create for RegionDto through Trans_Commit_CreateVfpsobl.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<RegionDto> CreateVfpsobl(GServiceSaveRequest<RegionDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker creates the record from rq and builds the response.
                    GServiceSaveResponse<RegionDto> result = Trans_Commit_CreateVfpsobl(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    // Failures of any other type are converted after the rollback.
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for updating a RegionDto record.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<RegionDto> IGPapAdministrace.UpdateVfpsobl(GServiceSaveRequest<RegionDto> rq) => UpdateVfpsobl(rq, true);

            /// <summary>
            /// Public update for RegionDto; it joins the caller's transaction unless told
            /// otherwise.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<RegionDto> UpdateVfpsobl(GServiceSaveRequest<RegionDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // Update work is done entirely in Trans_Commit_UpdateVfpsobl.
                    GServiceSaveResponse<RegionDto> result = Trans_Commit_UpdateVfpsobl(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for creating a GEvzsazaDto record.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzsazaDto> IGPapAdministrace.CreateEvzsaza(GServiceSaveRequest<GEvzsazaDto> rq) => CreateEvzsaza(rq, true);

            /// <summary>
            /// Public create for GEvzsazaDto with the same reset, commit, rollback and disconnect
            /// ordering.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzsazaDto> CreateEvzsaza(GServiceSaveRequest<GEvzsazaDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker's result is kept until Commit has run.
                    GServiceSaveResponse<GEvzsazaDto> result = Trans_Commit_CreateEvzsaza(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for updating a GEvzsazaDto record.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzsazaDto> IGPapAdministrace.UpdateEvzsaza(GServiceSaveRequest<GEvzsazaDto> rq) => UpdateEvzsaza(rq, true);

            /// <summary>
            /// Public update for GEvzsazaDto; an in-process caller owns the transaction by default.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzsazaDto> UpdateEvzsaza(GServiceSaveRequest<GEvzsazaDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // Delegates the update to Trans_Commit_UpdateEvzsaza.
                    GServiceSaveResponse<GEvzsazaDto> result = Trans_Commit_UpdateEvzsaza(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// DegreeTypeDto, like RegionDto, goes through the same shell. This interface entry
            /// creates a record in a fresh transaction.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<DegreeTypeDto> IGPapAdministrace.CreateVfpctdg(GServiceSaveRequest<DegreeTypeDto> rq) => CreateVfpctdg(rq, true);

            /// <summary>
            /// Public create for DegreeTypeDto.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<DegreeTypeDto> CreateVfpctdg(GServiceSaveRequest<DegreeTypeDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker performs the create and returns the save response.
                    GServiceSaveResponse<DegreeTypeDto> result = Trans_Commit_CreateVfpctdg(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for updating a DegreeTypeDto record.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<DegreeTypeDto> IGPapAdministrace.UpdateVfpctdg(GServiceSaveRequest<DegreeTypeDto> rq) => UpdateVfpctdg(rq, true);

            /// <summary>
            /// Public update for DegreeTypeDto with the shared transaction handling.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<DegreeTypeDto> UpdateVfpctdg(GServiceSaveRequest<DegreeTypeDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The update runs in Trans_Commit_UpdateVfpctdg.
                    GServiceSaveResponse<DegreeTypeDto> result = Trans_Commit_UpdateVfpctdg(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// Interface entry for creating a GEvzsokoDto record from a full save request. It
            /// differs from UpdateAktEvzsoko, which takes only ixs_oko and aktivita.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzsokoDto> IGPapAdministrace.CreateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq) => CreateEvzsoko(rq, true);

            /// <summary>
            /// Public create for GEvzsokoDto, joining the caller's transaction by default.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            public GServiceSaveResponse<GEvzsokoDto> CreateEvzsoko(GServiceSaveRequest<GEvzsokoDto> @rq, bool newTransaction = false)
            {
                try
                {
                    if (newTransaction) ReinitServerContext();
                    // The worker builds the response; it is returned only after any owned commit
                    // has succeeded.
                    GServiceSaveResponse<GEvzsokoDto> result = Trans_Commit_CreateEvzsoko(@rq);
                    if (newTransaction) Commit();
                    return result;
                }
                catch (GException)
                {
                    if (newTransaction) Rollback();
                    throw;
                }
                catch (Exception exception)
                {
                    if (newTransaction) Rollback();
                    throw GetUnexpectedException(exception);
                }
                finally
                {
                    if (newTransaction) CondDbDisconnect();
                }
            }


            /// <summary>
            /// The interface update for GEvzsokoDto takes a full save request and forwards it to
            /// the public UpdateEvzsoko overload with newTransaction true, so the same
            /// transactional handling applies to it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
            GServiceSaveResponse<GEvzsokoDto> IGPapAdministrace.UpdateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq) => UpdateEvzsoko(rq, true);
            #endregion
        }
}
