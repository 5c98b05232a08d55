/*
 * Exposes GPapCommon server operations as thin wrappers. Each wrapper passes its arguments
 * unchanged to a matching Trans_ method and returns that method's value. A trailing newTransaction
 * flag decides who owns the unit of work: when true the wrapper calls ReinitServerContext first
 * and CondDbDisconnect in finally, and when false it calls neither and leaves context and
 * connection to the caller. Wrappers around Trans_Commit_ methods also call Commit after success
 * and Rollback on failure, again only when the flag is true. Every explicit IGPapCommon
 * implementation below passes true, and any exception other than GException is replaced by what
 * GetUnexpectedException returns.
 */
namespace Telvovio.Pap.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Pap.Interface;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    public partial class GPapCommon : GPapServer, ELDENIAServerGenerator482, IGPapCommon, IGAppLogic, IGObject
    {
        /// <summary>
        /// Wrapper with no Commit or Rollback: with newTransaction true it resets the server
        /// context, runs Trans_InitAplSel01 with both arguments, and calls CondDbDisconnect whether
        /// that call returned or threw. No explicit IGPapCommon member below forwards here with
        /// true, so a caller relying on the default false runs inside whatever context it already
        /// holds.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString InitAplSel01(GString a_pid, GInt16 a_priznak, bool newTransaction = false)
        {
            // Declared outside the try so it can be returned after finally has run; it is assigned
            // only on the success path, because both catch blocks end by throwing.
            GString result;
            try
            {
                // Only a caller asking for its own transaction gets a fresh context; with false
                // the existing context and connection are reused as they stand.
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_InitAplSel01(a_pid, a_priznak);
            }
            catch (GException)
            {
                // A bare throw keeps the original GException and its stack trace. This clause must
                // precede the general one, because C# rejects a more specific catch placed after
                // catch (Exception).
                throw;
            }
            catch (Exception exception)
            {
                // The original exception is not rethrown; the object returned by
                // GetUnexpectedException is thrown in its place, so callers see that object
                // instead.
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                // Disconnect is keyed to the same flag as the reinit, so a call that set up its
                // own context also releases it, even while an exception is propagating.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as InitAplSel01 but with the single a_pid argument forwarded to
        /// Trans_DejVlastnikaWflVcPreevidence; no explicit interface forwarder below supplies true,
        /// so the default false leaves setup and disconnect to the caller.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString DejVlastnikaWflVcPreevidence(GString a_pid, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_DejVlastnikaWflVcPreevidence(a_pid);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// The interface member name differs from the public method it calls. Fixing newTransaction
        /// to true makes a call through IGPapCommon reinitialise, commit or roll back, and
        /// disconnect on its own.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GDecimal IGPapCommon.UpdCSch(GString a_pid_pri)
        {
            return this.UpdateCurrentSchedule(a_pid_pri, true);
        }

        /// <summary>
        /// Write wrapper: Commit runs only after Trans_Commit_UpdCSch returns, and both catch paths
        /// call Rollback before leaving. Example with newTransaction true and a successful call:
        /// ReinitServerContext, then Trans_Commit_UpdCSch, then Commit, then CondDbDisconnect in
        /// finally, and finally the value reaches the caller. With false, only the Trans_ call
        /// happens.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDecimal UpdateCurrentSchedule(GString a_pid_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                // The result is captured before Commit, so it is handed back only if Commit also
                // succeeds.
                GDecimal result = this.Trans_Commit_UpdCSch(a_pid_pri);
                if (newTransaction)
                {
                    // Commit sits inside the try, so if Commit itself throws, the matching catch
                    // below issues Rollback and the exception still propagates.
                    base.Commit();
                }
                // Returning from inside try still runs the finally block first, so the disconnect
                // happens before the caller receives the value.
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    // Rollback precedes the rethrow so it is issued while the connection is still
                    // open; finally disconnects only afterwards.
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    // Same rollback as for GException, but the exception that leaves is the one
                    // GetUnexpectedException returns rather than the original.
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                // With false no Commit, Rollback or disconnect happens here, so the caller alone
                // decides when its transaction ends.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Forwards identifikator to Trans_NactiCsch with no Commit or Rollback. No explicit
        /// interface forwarder below calls it with true, so only callers that pass true get a fresh
        /// context and a disconnect afterwards.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDecimal NactiCsch(GString identifikator, bool newTransaction = false)
        {
            GDecimal result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_NactiCsch(identifikator);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Passes both arguments through in their original order and fixes newTransaction to true,
        /// giving interface callers a self-contained commit or rollback.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GDecimal IGPapCommon.UpdCSchv(GString a_pid_pri, GDecimal a_castka1)
        {
            return this.UpdateCSchWithAmount(a_pid_pri, a_castka1, true);
        }

        /// <summary>
        /// Same commit and rollback sequence as UpdateCurrentSchedule. a_castka1 is passed
        /// unchanged to Trans_Commit_UpdCSchv, whose name follows the interface member rather than
        /// this method.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDecimal UpdateCSchWithAmount(GString a_pid_pri, GDecimal a_castka1, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GDecimal result = this.Trans_Commit_UpdCSchv(a_pid_pri, a_castka1);
                if (newTransaction)
                {
                    // Reached only if Trans_Commit_UpdCSchv returned normally; a throw there skips
                    // straight to a Rollback below.
                    base.Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// This explicit implementation shares its name with the public overload. A three-argument
        /// call on a GPapCommon reference binds to the public method with the default false, while
        /// the same call through IGPapCommon lands here and passes true. The same arguments
        /// therefore get different transaction handling depending on the reference type.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdSpolIxpExt(GString a_pid_pri, GString a_ixp_ext, GString a_ixp_nab)
        {
            return this.UpdSpolIxpExt(a_pid_pri, a_ixp_ext, a_ixp_nab, true);
        }

        /// <summary>
        /// Write wrapper returning GInt16. Trans_Commit_UpdSpolIxpExt gets all three strings in
        /// order, then comes Commit when the flag is set; any failure goes through Rollback before
        /// the exception leaves.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdSpolIxpExt(GString a_pid_pri, GString a_ixp_ext, GString a_ixp_nab, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                // Captured before Commit, so a failing Commit means this value is never returned.
                GInt16 result = this.Trans_Commit_UpdSpolIxpExt(a_pid_pri, a_ixp_ext, a_ixp_nab);
                if (newTransaction)
                {
                    // Commit precedes the return, so the finally disconnect always follows a
                    // completed commit on the success path.
                    base.Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface route with newTransaction true; a direct one-argument call on the class uses
        /// the default false instead.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratOkresKra(GString a_hodnota)
        {
            return this.VratOkresKra(a_hodnota, true);
        }

        /// <summary>
        /// Forwards a_hodnota to Trans_VratOkresKra with no Commit or Rollback; on the flag, the
        /// only effects are the context reset and the disconnect.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratOkresKra(GString a_hodnota, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratOkresKra(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Same name as the public overload; only calls made through IGPapCommon get their own
        /// context and disconnect.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxsPri(GString a_hodnota)
        {
            return this.VratIxsPri(a_hodnota, true);
        }

        /// <summary>
        /// Wrapper without commit handling around Trans_VratIxsPri. GException passes through, and
        /// other exceptions are exchanged for GetUnexpectedException's result.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPri(GString a_hodnota, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratIxsPri(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Fixes newTransaction to true for interface callers.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratEsuPrForma(GString a_hodnota)
        {
            return this.VratEsuPrForma(a_hodnota, true);
        }

        /// <summary>
        /// Forwards a_hodnota to Trans_VratEsuPrForma. The result is returned only after finally
        /// has run, so with the flag set the disconnect completes first.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratEsuPrForma(GString a_hodnota, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratEsuPrForma(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Passes the three arguments through in the same order, plus true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGPapCommon.VratEsuXxxsEsuCount(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu)
        {
            return this.VratEsuXxxsEsuCount(a_ixs_pri, a_cis_por, a_ixs_esu, true);
        }

        /// <summary>
        /// Returns the GInt32 produced by Trans_VratEsuXxxsEsuCount without change. The wrapper
        /// adds no range or null checks of its own, so any validation of a_cis_por happens inside
        /// the Trans_ method.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratEsuXxxsEsuCount(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu, bool newTransaction = false)
        {
            GInt32 result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratEsuXxxsEsuCount(a_ixs_pri, a_cis_por, a_ixs_esu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a FinAllDto from Trans_VratFinAll. No explicit interface forwarder below passes
        /// true, so the default false runs it inside the caller's existing context.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public FinAllDto VratFinAll(GString a_hodnota, bool newTransaction = false)
        {
            FinAllDto result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratFinAll(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps all five arguments in the same order when forwarding; swapping a_ixs_alv and
        /// a_ixs_frm would compile, since both are GString, and pass them reversed.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGPapCommon.VratFormulare(GString a_hodnota, GString a_tema, GString a_ixs_alv, GString a_ixs_frm, GInt16 a_priznak)
        {
            return this.VratFormulare(a_hodnota, a_tema, a_ixs_alv, a_ixs_frm, a_priznak, true);
        }

        /// <summary>
        /// Wrapper without commit handling around Trans_VratFormulare, returning its GInt32
        /// unchanged.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratFormulare(GString a_hodnota, GString a_tema, GString a_ixs_alv, GString a_ixs_frm, GInt16 a_priznak, bool newTransaction = false)
        {
            GInt32 result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratFormulare(a_hodnota, a_tema, a_ixs_alv, a_ixs_frm, a_priznak);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Interface route passing true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxsKrkDef2(GString a_hodnota)
        {
            return this.VratIxsKrkDef2(a_hodnota, true);
        }

        /// <summary>
        /// Forwards a_hodnota to Trans_VratIxsKrkDef2; with the flag set, CondDbDisconnect runs
        /// even when the call throws.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsKrkDef2(GString a_hodnota, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratIxsKrkDef2(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns GInt32 from Trans_VratIxsPriProuzaStav. As with VratFinAll, no explicit
        /// interface forwarder below supplies true, so context setup depends entirely on what the
        /// caller passes.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratIxsPriProuzaStav(GString a_hodnota, bool newTransaction = false)
        {
            GInt32 result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratIxsPriProuzaStav(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Passes a_ktg_typ through untouched along with true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxsPriVratIxpKeKtg(GString a_hodnota, GInt16 a_ktg_typ)
        {
            return this.VratIxsPriVratIxpKeKtg(a_hodnota, a_ktg_typ, true);
        }

        /// <summary>
        /// Wrapper without commit handling around Trans_VratIxsPriVratIxpKeKtg, which takes both
        /// arguments in order.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriVratIxpKeKtg(GString a_hodnota, GInt16 a_ktg_typ, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratIxsPriVratIxpKeKtg(a_hodnota, a_ktg_typ);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a GSmlsdenDto from Trans_VratIxpDenSml, with the usual flag-controlled reinit
        /// and disconnect and no interface forwarder below.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GSmlsdenDto VratIxpDenSml(GString ixp_den, bool newTransaction = false)
        {
            GSmlsdenDto result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratIxpDenSml(ixp_den);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Interface route passing true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GDecimal IGPapCommon.VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak)
        {
            return this.VratIxsPriCastky(a_hodnota, a_priznak, true);
        }

        /// <summary>
        /// Unlike most wrappers here, this one keeps no local for the result.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDecimal VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                // Returned straight from inside try; the finally block still runs before control
                // reaches the caller, so the ordering matches the other wrappers.
                return this.Trans_VratIxsPriCastky(a_hodnota, a_priznak);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Forwards a_c_sch alongside the other two arguments, plus true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratIxsPriVyhodnotCastky(GString a_hodnota, GInt16 a_priznak, GDecimal a_c_sch)
        {
            return this.VratIxsPriVyhodnotCastky(a_hodnota, a_priznak, a_c_sch, true);
        }

        /// <summary>
        /// Returns the GInt16 from Trans_VratIxsPriVyhodnotCastky directly from inside try, like
        /// VratIxsPriCastky; no commit handling.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriVyhodnotCastky(GString a_hodnota, GInt16 a_priznak, GDecimal a_c_sch, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return this.Trans_VratIxsPriVyhodnotCastky(a_hodnota, a_priznak, a_c_sch);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// The interface name differs from the public method GetKrkBreakdown, yet the Trans_ method
        /// it reaches is named after the interface member.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratKrkRozpis(GString a_hodnota, GInt16 a_hodnota2, GInt16 a_priznak)
        {
            return this.GetKrkBreakdown(a_hodnota, a_hodnota2, a_priznak, true);
        }

        /// <summary>
        /// Forwards a_hodnota, a_hodnota2 and a_priznak to Trans_VratKrkRozpis. The two GInt16
        /// arguments keep their positions and cannot be told apart by type if reordered.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString GetKrkBreakdown(GString a_hodnota, GInt16 a_hodnota2, GInt16 a_priznak, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratKrkRozpis(a_hodnota, a_hodnota2, a_priznak);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Routes to GetCategoryType with true; the Trans_ method underneath is Trans_VratKtgTyp.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratKtgTyp(GString a_hodnota)
        {
            return this.GetCategoryType(a_hodnota, true);
        }

        /// <summary>
        /// Wrapper without commit handling; returns the GInt16 from Trans_VratKtgTyp unchanged.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 GetCategoryType(GString a_hodnota, bool newTransaction = false)
        {
            GInt16 result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratKtgTyp(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Passes all four arguments in order plus true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratPrForma(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu, GInt16 a_por_cis_nab)
        {
            return this.VratPrForma(a_ixs_pri, a_cis_por, a_ixs_esu, a_por_cis_nab, true);
        }

        /// <summary>
        /// Forwards to Trans_VratPrForma, returning its GString after any flag-controlled
        /// disconnect.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratPrForma(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu, GInt16 a_por_cis_nab, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratPrForma(a_ixs_pri, a_cis_por, a_ixs_esu, a_por_cis_nab);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Interface route passing true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratValidAcAg(GString a_hodnota, GString a_kniha, GString a_pripad)
        {
            return this.VratValidAcAg(a_hodnota, a_kniha, a_pripad, true);
        }

        /// <summary>
        /// Wrapper without commit handling around Trans_VratValidAcAg. The three GString arguments
        /// must stay in order, because a swap still compiles.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratValidAcAg(GString a_hodnota, GString a_kniha, GString a_pripad, bool newTransaction = false)
        {
            GInt16 result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratValidAcAg(a_hodnota, a_kniha, a_pripad);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Interface route passing true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.ObsluzElObraz(GString a_ixp, GString a_soubor, GInt16 a_priznak)
        {
            return this.ObsluzElObraz(a_ixp, a_soubor, a_priznak, true);
        }

        /// <summary>
        /// Forwards a_ixp, a_soubor and a_priznak to Trans_ObsluzElObraz. This wrapper has no
        /// Commit or Rollback, so any writes that method performs are not committed here.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString ObsluzElObraz(GString a_ixp, GString a_soubor, GInt16 a_priznak, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_ObsluzElObraz(a_ixp, a_soubor, a_priznak);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Same name as the public overload; the interface route commits on its own, while a direct
        /// class call defaults to false and leaves the commit to the caller.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdVdat(GString a_ixs, GString a_cislo, GInt16 a_priznak)
        {
            return this.UpdVdat(a_ixs, a_cislo, a_priznak, true);
        }

        /// <summary>
        /// Write wrapper: with the flag set, Trans_Commit_UpdVdat is followed by Commit, and any
        /// exception triggers Rollback before CondDbDisconnect in finally.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdVdat(GString a_ixs, GString a_cislo, GInt16 a_priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GInt16 result = this.Trans_Commit_UpdVdat(a_ixs, a_cislo, a_priznak);
                if (newTransaction)
                {
                    // Commit inside try means a commit failure is caught below and rolled back
                    // like any other error.
                    base.Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface route passing true; otherwise identical in shape to UpdVdat.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdVdat620(GString a_ixs, GString a_cislo, GInt16 a_priznak)
        {
            return this.UpdVdat620(a_ixs, a_cislo, a_priznak, true);
        }

        /// <summary>
        /// Same commit and rollback sequence as UpdVdat, but calls Trans_Commit_UpdVdat620.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdVdat620(GString a_ixs, GString a_cislo, GInt16 a_priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GInt16 result = this.Trans_Commit_UpdVdat620(a_ixs, a_cislo, a_priznak);
                if (newTransaction)
                {
                    // Runs only after Trans_Commit_UpdVdat620 has returned; an exception from
                    // either step ends in Rollback.
                    base.Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface route passing true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxsPriVyzvy(GString a_hodnota)
        {
            return this.VratIxsPriVyzvy(a_hodnota, true);
        }

        /// <summary>
        /// Wrapper without commit handling around Trans_VratIxsPriVyzvy; GException passes through,
        /// and other exceptions are exchanged for GetUnexpectedException's result.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriVyzvy(GString a_hodnota, bool newTransaction = false)
        {
            GString result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_VratIxsPriVyzvy(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// The interface name differs from the public method; the Trans_ method reached is named
        /// after the interface member.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdVkpr(GString a_ixs, GString a_cislo, GInt16 a_priznak)
        {
            return this.UpdateVkprRecord(a_ixs, a_cislo, a_priznak, true);
        }

        /// <summary>
        /// Write wrapper around Trans_Commit_UpdVkpr. With newTransaction true, success runs
        /// reinit, update, Commit, then disconnect; failure runs reinit, update, Rollback,
        /// disconnect, and then the exception surfaces.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdateVkprRecord(GString a_ixs, GString a_cislo, GInt16 a_priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GInt16 result = this.Trans_Commit_UpdVkpr(a_ixs, a_cislo, a_priznak);
                if (newTransaction)
                {
                    base.Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    // Rollback is issued before finally disconnects, so it runs on the still-open
                    // connection.
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Routes to UpdateVkprVersion510 with true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdVkpr510(GString a_ixs, GString a_cislo, GInt16 a_priznak)
        {
            return this.UpdateVkprVersion510(a_ixs, a_cislo, a_priznak, true);
        }

        /// <summary>
        /// Same commit and rollback sequence as UpdateVkprRecord, but calls
        /// Trans_Commit_UpdVkpr510.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdateVkprVersion510(GString a_ixs, GString a_cislo, GInt16 a_priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GInt16 result = this.Trans_Commit_UpdVkpr510(a_ixs, a_cislo, a_priznak);
                if (newTransaction)
                {
                    base.Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    // Rolls back before the exception is replaced, so the substitute from
                    // GetUnexpectedException leaves only after this call's work has been rolled
                    // back.
                    base.Rollback();
                }
                throw base.GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
