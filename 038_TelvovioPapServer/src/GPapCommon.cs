/*
 * Exposes the IGPapCommon operations of GPapCommon. Each operation is a pair: an explicit
 * interface member that forwards with newTransaction set to true, and a public overload where
 * newTransaction defaults to false. With the flag set, the overload reinitialises the server
 * context, runs the matching Trans_ or Trans_Commit_ method, and calls CondDbDisconnect in
 * finally. Trans_Commit_ operations also Commit on success and Rollback on failure, but only under
 * the flag. GException passes through unchanged, while other exceptions are replaced by
 * GetUnexpectedException's result.
 */
namespace Telvovio.Pap.
  Server
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Pap.Interface;
    using Telvovio.Support.Database;
    using NLog;

    /// <summary>
    /// Obsahuje metody pro vhodné načítání surových formátovaných dat
    /// </summary>
    public partial class GPapCommon : GPapServer, ELDENIAServerGenerator482, IGPapCommon, IGAppLogic, IGObject
    {
        #region Operations

        #region VratEsuZastIdent(GString, GInt16)

        /// <summary>
        /// Only IGPapCommon callers reach this explicit member, so every call made through the
        /// interface gets its own reinitialised context that is disconnected afterwards. Code
        /// holding a GPapCommon reference reaches the public overload instead and, by default,
        /// shares whatever context is already active.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratEsuZastIdent(GString a_hodnota1, GInt16 a_hodnota2) {
            // The positional true binds to the optional newTransaction parameter. Both key values
            // go through unchanged, with no null or range check in this wrapper.
            return VratEsuZastIdent(a_hodnota1, a_hodnota2, true);
        }

        /// <summary>
        /// Pokusí se spočítat kodz zastaveného pojištění
        /// </summary>
        /// <param name="a_hodnota1">Kmen pojistné smlouvy</param>
        /// <param name="a_hodnota2">Poř.č.</param>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratEsuZastIdent(GString a_hodnota1, GInt16 a_hodnota2, bool newTransaction = false)
        {
            // A single try covers context setup, the lookup and exception mapping, so the finally
            // below runs on success, on a GException and on any other failure alike.
            try
            {
                if (newTransaction)
                {
                   // Resets the server context before Trans_VratEsuZastIdent touches the database.
                   // Skipping this when newTransaction is false lets a caller that is already
                   // inside a unit of work nest this call without losing its state.
                   this.ReinitServerContext();
                }
                // The Trans_ result is returned as it is. This path issues neither Commit nor
                // Rollback, so nothing here ends a transaction.
                return Trans_VratEsuZastIdent(a_hodnota1, a_hodnota2);
            }
            catch (GException)
            {
                // A bare throw keeps the original GException object and its stack trace, so
                // callers see the domain error exactly as it was raised.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is passed to GetUnexpectedException, and the returned object
                // is thrown in its place. C# requires this general clause to come after the
                // GException clause, which is why GException instances never reach it.
                throw GetUnexpectedException(ex);
            }
            finally
            {
               if (newTransaction)
               {
                  // Disconnecting is tied to the same flag as reinitialising: only the call that
                  // set up the context releases it. Example: VratEsuZastIdent(k, 3) called from
                  // inside another operation passes false, so the outer operation's connection
                  // stays open after it returns.
                  CondDbDisconnect();
               }
            }
        }

        #endregion VratEsuZastIdent(GString, GInt16)

        #region VratIxsPriCentrAdr(GString)

        /// <summary>
        /// DebuggerNonUserCode means that stepping with Just My Code enabled does not stop inside
        /// these wrappers. The forwarding adds only true, so an interface caller gets an isolated
        /// context for this lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxsPriCentrAdr(GString a_hodnota) {
            return VratIxsPriCentrAdr(a_hodnota, true);
        }

        /// <summary>
        /// Vrací index pojištění (tj. primárky)
        /// </summary>
        /// <param name="a_hodnota">Pid požadovaného pojištění</param>
        /// <returns>GString - index pojištění</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriCentrAdr(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The Pid string goes to Trans_VratIxsPriCentrAdr, and its GString result comes
                // back unmodified. This index is a string, unlike the GInt16 indexes returned by
                // VratIxsPriJistota and VratIxsPriKri.
                return Trans_VratIxsPriCentrAdr(a_hodnota);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Conversion here matches the other operations, so a failure in
                // ReinitServerContext is converted the same way as one raised by the lookup
                // itself.
                throw GetUnexpectedException(ex);
            }
            finally
            {
               if (newTransaction)
               {
                  // CondDbDisconnect sits in finally, outside the catch clauses, so an exception
                  // it raises itself is not passed through GetUnexpectedException.
                  CondDbDisconnect();
               }
            }
        }

        #endregion VratIxsPriCentrAdr(GString)

        #region VratIxsPriJistota(GString)

        /// <summary>
        /// Forwards the Pid with true. The GInt16 return type passes straight through both layers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratIxsPriJistota(GString a_hodnota) {
            return VratIxsPriJistota(a_hodnota, true);
        }

        /// <summary>
        /// Vrací index pojistné smlouvy (tj. obsahu Jistota) pro daný Pid
        /// </summary>
        /// <param name="a_hodnota">Pid požadovaného pojištění</param>
        /// <returns>GInt16 - index obsahu Jistota</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriJistota(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the GInt16 from Trans_VratIxsPriJistota as it is. No default is
                // substituted here, so the meaning of any particular value is decided entirely by
                // that method.
                return Trans_VratIxsPriJistota(a_hodnota);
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

        #endregion VratIxsPriJistota(GString)

        #region VratIxsPriZakon(GString, GInt16)

        /// <summary>
        /// Forwards the Pid together with a_ktg_typ. The category type is the only extra input that
        /// sets this lookup apart from the single-argument index lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratIxsPriZakon(GString a_hodnota, GInt16 a_ktg_typ) {
            return VratIxsPriZakon(a_hodnota, a_ktg_typ, true);
        }

        /// <summary>
        /// Vrací index zákona(tj. obsahu Zakon) pro daný Pid
        /// </summary>
        /// <param name="a_hodnota">Pid požadovaného pojištění</param>
        /// <param name="a_ktg_typ">Typ kategorie</param>
        /// <returns>GInt16 - index obsahu Zakon</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriZakon(GString a_hodnota, GInt16 a_ktg_typ, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // a_ktg_typ reaches Trans_VratIxsPriZakon unchanged. This wrapper does not compare
                // it against any set of allowed category types.
                return Trans_VratIxsPriZakon(a_hodnota, a_ktg_typ);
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

        #endregion VratIxsPriZakon(GString, GInt16)

        #region VratIxsPriKri(GString)

        /// <summary>
        /// Same single-Pid forwarding with true as VratIxsPriJistota. Only the Trans_ method
        /// reached differs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratIxsPriKri(GString a_hodnota) {
            return VratIxsPriKri(a_hodnota, true);
        }

        /// <summary>
        /// Vrací index informací o konkrétním pojištění (tj. obsahu Kri) pro daný Pid
        /// </summary>
        /// <param name="a_hodnota">Pid požadovaného pojištění</param>
        /// <returns>GInt16 - index obsahu Kri</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriKri(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the GInt16 from Trans_VratIxsPriKri without change. With newTransaction
                // false, the lookup runs in whatever context the caller already has.
                return Trans_VratIxsPriKri(a_hodnota);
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

        #endregion VratIxsPriKri(GString)

        #region VratEkocdap(GInt16)

        /// <summary>
        /// The key here is a GInt16 rather than a Pid string. It is forwarded with true like the
        /// others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratEkocdap(GInt16 a_hodnota) {
            return VratEkocdap(a_hodnota, true);
        }

        /// <summary>
        /// Vrací kód ceníkové položky (tj. MinCisEko) pro index pojištění
        /// </summary>
        /// <param name="a_hodnota">Ixp konkrétního pojištění</param>
        /// <returns>GInt16 - kód ceníkové položky</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratEkocdap(GInt16 a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The GInt16 argument reaches Trans_VratEkocdap unchanged. No conversion between
                // key types happens in this wrapper.
                return Trans_VratEkocdap(a_hodnota);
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

        #endregion VratEkocdap(GInt16)

        #region UpdCentrAdr(GString, GString, GString)

        /// <summary>
        /// Interface calls get the full transactional path. With true, the update is committed on
        /// success and rolled back on failure before the connection is released.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdCentrAdr(GString a_pid_pri, GString a_polozka1, GString a_polozka2) {
            return UpdCentrAdr(a_pid_pri, a_polozka1, a_polozka2, true);
        }

        /// <summary>
        /// Updatuje zadané položky v centrální adrese
        /// </summary>
        /// <param name="a_pid_pri">Pid pojištění</param>
        /// <param name="a_polozka1">Položka adresy na EKONu</param>
        /// <param name="a_polozka2">Položka adresy na EKONu</param>
        /// <returns>GInt16 - index primární karty, polozky_nalezeny_ok</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdCentrAdr(GString a_pid_pri, GString a_polozka1, GString a_polozka2, bool newTransaction = false)
        {
            // Order on the flagged path: ReinitServerContext, Trans_Commit_UpdCentrAdr, Commit,
            // return, then CondDbDisconnect. On an exception the order is Rollback, rethrow, then
            // CondDbDisconnect.
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The result is held in retval___ so that Commit runs after the update succeeds
                // and before control leaves the method. Returning the call directly would skip the
                // commit step.
                GInt16 retval___ = Trans_Commit_UpdCentrAdr(a_pid_pri, a_polozka1, a_polozka2);
                if (newTransaction)
                {
                   // Commit sits inside the try, so if committing throws, the matching catch below
                   // rolls back and rethrows. With newTransaction false nothing is committed, and
                   // the update stays pending in the caller's transaction.
                   this.Commit();
                }
                return retval___;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                   // Rollback runs before the rethrow. By the time the caller sees the GException,
                   // this call's own transaction has already been rolled back.
                   this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                   // Non-GException failures are also rolled back first. Only afterwards is the
                   // exception converted through GetUnexpectedException.
                   this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
               if (newTransaction)
               {
                  // finally runs after Commit or Rollback has completed, so the connection is
                  // released only once the transaction outcome is settled.
                  CondDbDisconnect();
               }
            }
        }

        #endregion UpdCentrAdr(GString, GString, GString)

        #region VratIxpNabEsu(GString)

        /// <summary>
        /// The key string is forwarded with true. The result type is GString.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxpNabEsu(GString a_hodnota) {
            return VratIxpNabEsu(a_hodnota, true);
        }

        /// <summary>
        /// Pokusí se spočítat IXP nabídky ESU
        /// </summary>
        /// <param name="a_hodnota">Kmen pojistné smlouvy</param>
        /// <returns>GString - index nabídky esu</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxpNabEsu(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the string from Trans_VratIxpNabEsu unchanged. There is no commit step,
                // because this is a Trans_ rather than a Trans_Commit_ call.
                return Trans_VratIxpNabEsu(a_hodnota);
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

        #endregion VratIxpNabEsu(GString)

        #region VratNks(GString)

        /// <summary>
        /// a_pid is forwarded with true, so each interface call to VratNks runs in a fresh context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratNks(GString a_pid) {
            return VratNks(a_pid, true);
        }

        /// <summary>
        /// Vrací nabizeni kombinaci esu
        /// </summary>
        /// <param name="a_pid">Pid pojistky</param>
        /// <returns>GString - odpověď z ESU</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratNks(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Example: a call through IGPapCommon arrives here with newTransaction true, so
                // the context is reinitialised, Trans_VratNks runs, and CondDbDisconnect follows.
                // A direct VratNks(pid) call skips both the reinitialisation and the disconnect.
                return Trans_VratNks(a_pid);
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

        #endregion VratNks(GString)

        #region VratDruRiz(GInt16)

        /// <summary>
        /// This key is a GInt16 named a_pid, not a Pid string. It is forwarded with true like the
        /// string-keyed lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratDruRiz(GInt16 a_pid) {
            return VratDruRiz(a_pid, true);
        }

        /// <summary>
        /// Vrací druh rizika
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - druh rizika</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratDruRiz(GInt16 a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The GInt16 key reaches Trans_VratDruRiz unchanged, and the GString result is
                // returned as it is.
                return Trans_VratDruRiz(a_pid);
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

        #endregion VratDruRiz(GInt16)

        #region VratSZv(GInt16)

        /// <summary>
        /// GInt16 in and GInt16 out. Interface calls are isolated through true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratSZv(GInt16 a_pid) {
            return VratSZv(a_pid, true);
        }

        /// <summary>
        /// Vrací smlouvu zástupce
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GInt16 - smlouva zástupce</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratSZv(GInt16 a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the value from Trans_VratSZv without change. No Commit or Rollback is
                // involved on either flag value.
                return Trans_VratSZv(a_pid);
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

        #endregion VratSZv(GInt16)

        #region VratSmlouvuK(GString)

        /// <summary>
        /// First of three lookups with the same shape, each taking a_pid as a GString. They differ
        /// only in which Trans_ method they reach.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratSmlouvuK(GString a_pid) {
            return VratSmlouvuK(a_pid, true);
        }

        /// <summary>
        /// Vrací číslo ukazatele smlouvy na primární kartě
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - číslo ukazatele smlouvy</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratSmlouvuK(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Delegates to Trans_VratSmlouvuK. Any GException it raises reaches the caller
                // untouched through the clause below.
                return Trans_VratSmlouvuK(a_pid);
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

        #endregion VratSmlouvuK(GString)

        #region VratSmlouvuKTt(GString)

        /// <summary>
        /// Second of the three same-shaped lookups. It is forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratSmlouvuKTt(GString a_pid) {
            return VratSmlouvuKTt(a_pid, true);
        }

        /// <summary>
        /// Vrací číslo ukazatele smlouvy na kartě T
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - číslo ukazatele smlouvy</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratSmlouvuKTt(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Delegates to Trans_VratSmlouvuKTt. The wrapper logic is identical to
                // VratSmlouvuK; only the Trans_ target differs.
                return Trans_VratSmlouvuKTt(a_pid);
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

        #endregion VratSmlouvuKTt(GString)

        #region VratSmlouvuKTtt(GString)

        /// <summary>
        /// Third of the three same-shaped lookups. It is forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratSmlouvuKTtt(GString a_pid) {
            return VratSmlouvuKTtt(a_pid, true);
        }

        /// <summary>
        /// Vrací číslo ukazatele smlouvy na kartě TT
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - číslo ukazatele smlouvy</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratSmlouvuKTtt(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Delegates to Trans_VratSmlouvuKTtt. Keep its exception mapping aligned with the
                // two sibling lookups so callers can handle all three the same way.
                return Trans_VratSmlouvuKTtt(a_pid);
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

        #endregion VratSmlouvuKTtt(GString)

        #region VratVysRiz(GInt16)

        /// <summary>
        /// GInt16 key with a GString result, forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratVysRiz(GInt16 a_pid) {
            return VratVysRiz(a_pid, true);
        }

        /// <summary>
        /// Vrací výše rizika
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - výše rizika</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratVysRiz(GInt16 a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the GString from Trans_VratVysRiz as it is, within the caller's context
                // when the flag is false.
                return Trans_VratVysRiz(a_pid);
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

        #endregion VratVysRiz(GInt16)

        #region InitaplSel01Fetch(GString, GInt16)

        /// <summary>
        /// Forwards a_pid and a_priznak with true. This layer does not interpret a_priznak at all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.InitaplSel01Fetch(GString a_pid, GInt16 a_priznak) {
            return InitaplSel01Fetch(a_pid, a_priznak, true);
        }

        /// <summary>
        /// Pokusí se určit v tabulce INITAPL soubor a vrátit nalezenou hodnotu
        /// </summary>
        /// <param name="a_pid">pid položky</param>
        /// <param name="a_priznak">ostatní udává, že se jedná o jiný parametr a metoda se ho snaží načíst z metody VratHode</param>
        /// <returns>GString - nalezená hodnota v Initapl</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString InitaplSel01Fetch(GString a_pid, GInt16 a_priznak, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Both arguments reach Trans_InitaplSel01Fetch unchanged, so whatever a_priznak
                // selects is decided entirely inside that method.
                return Trans_InitaplSel01Fetch(a_pid, a_priznak);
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

        #endregion InitaplSel01Fetch(GString, GInt16)

        #region VratPredmZak(GString)

        /// <summary>
        /// The Pid string is forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratPredmZak(GString a_pid) {
            return VratPredmZak(a_pid, true);
        }

        /// <summary>
        /// Vrátí položku ZAP_PROBL - Předmět zakázky.
        /// </summary>
        /// <param name="a_pid">Pid položky</param>
        /// <returns>GString Předmět zakázky</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratPredmZak(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the GString from Trans_VratPredmZak unchanged. No transaction is ended
                // here.
                return Trans_VratPredmZak(a_pid);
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

        #endregion VratPredmZak(GString)

        #region VratEvzvsso(GString)

        /// <summary>
        /// String key with a GInt16 result, forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratEvzvsso(GString a_pid) {
            return VratEvzvsso(a_pid, true);
        }

        /// <summary>
        /// Pokusí se spočítat evzvsso položku
        /// </summary>
        /// <param name="a_pid">pid pojistky</param>
        /// <returns>GInt16 - odpověď na evzvsso</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratEvzvsso(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The value from Trans_VratEvzvsso is returned without conversion.
                // OpravEvzszveCycle and OpravEvzszve below go through the committing path instead.
                return Trans_VratEvzvsso(a_pid);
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

        #endregion VratEvzvsso(GString)

        #region VratKatSout(GInt16)

        /// <summary>
        /// GInt16 key with a GString result, forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratKatSout(GInt16 a_pid) {
            return VratKatSout(a_pid, true);
        }

        /// <summary>
        /// Vrací kategorii soutěže
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - kategorie soutěže</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratKatSout(GInt16 a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the GString from Trans_VratKatSout as it is.
                return Trans_VratKatSout(a_pid);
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

        #endregion VratKatSout(GInt16)

        #region ProcMaxSpolEsu(GInt16, GString, GString, GInt16, GDecimal)

        /// <summary>
        /// All five inputs are forwarded in order with true. The GDecimal result passes straight
        /// back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GDecimal IGPapCommon.ProcMaxSpolEsu(GInt16 a_priznak, GString a_ixp, GString a_ixs_pri, GInt16 a_por_cis_nab, GDecimal a_proc_max_spol_esu) {
            return ProcMaxSpolEsu(a_priznak, a_ixp, a_ixs_pri, a_por_cis_nab, a_proc_max_spol_esu, true);
        }

        /// <summary>
        /// Vrátí procentuální maximální spoluúčast daného pojištění
        /// </summary>
        /// <param name="a_priznak">Priznak pouziti = 1 - opravuje se
        /// Priznak pouziti = 2 - updatuje se</param>
        /// <param name="a_ixp">Ixp pojištění</param>
        /// <param name="a_ixs_pri">Ixs pojištění</param>
        /// <param name="a_por_cis_nab">Poř.č. nabídky, ze které se má proc max spol brát</param>
        /// <param name="a_proc_max_spol_esu">Proc max spol esu</param>
        /// <returns>GDecimal - procentuální maximální spoluúčast</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDecimal ProcMaxSpolEsu(GInt16 a_priznak, GString a_ixp, GString a_ixs_pri, GInt16 a_por_cis_nab, GDecimal a_proc_max_spol_esu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Example: with the flag true and a normal return, the sequence is reinitialise,
                // compute, Commit, return the value, then disconnect. If
                // Trans_Commit_ProcMaxSpolEsu throws a GException instead, the sequence is
                // reinitialise, Rollback, rethrow, then disconnect.
                GDecimal retval___ = Trans_Commit_ProcMaxSpolEsu(a_priznak, a_ixp, a_ixs_pri, a_por_cis_nab, a_proc_max_spol_esu);
                if (newTransaction)
                {
                   // Commit happens whenever the Trans_Commit_ call returns under the flag,
                   // whatever value a_priznak carried. This wrapper does not branch on it.
                   this.Commit();
                }
                return retval___;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                   // Undoes this call's own transaction before the GException leaves the method.
                   this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                   // The rollback also covers exceptions that are not GException, before they are
                   // converted.
                   this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
               if (newTransaction)
               {
                  // Runs last on every path, so the connection is never released while Commit or
                  // Rollback is still pending.
                  CondDbDisconnect();
               }
            }
        }

        #endregion ProcMaxSpolEsu(GInt16, GString, GString, GInt16, GDecimal)

        #region OpravEvzszveCycle(GString)

        /// <summary>
        /// A single pid is forwarded with true, taking the committing path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.OpravEvzszveCycle(GString a_pid) {
            return OpravEvzszveCycle(a_pid, true);
        }

        /// <summary>
        /// Opravuje položku EVZVSSO v případě zrušení ZsS
        /// </summary>
        /// <param name="a_pid">pid pojištění</param>
        /// <returns>GInt16 - odpověď na cyklení v Grld</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 OpravEvzszveCycle(GString a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The GInt16 result is kept in retval___ until Commit has succeeded. A failed
                // commit falls into the catches below and is rolled back.
                GInt16 retval___ = Trans_Commit_OpravEvzszveCycle(a_pid);
                if (newTransaction)
                {
                   this.Commit();
                }
                return retval___;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                   this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                   this.Rollback();
                }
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

        #endregion OpravEvzszveCycle(GString)

        #region OpravEvzszve(GString, GInt16, GDateTime, GString)

        /// <summary>
        /// Four inputs are forwarded with true. a_datum and a_kat_sout_ext pass through without any
        /// check in this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.OpravEvzszve(GString a_hodnota, GInt16 a_priznak, GDateTime a_datum, GString a_kat_sout_ext) {
            return OpravEvzszve(a_hodnota, a_priznak, a_datum, a_kat_sout_ext, true);
        }

        /// <summary>
        /// Opravuje položku EVZVSSO v případě změny kategorie soutěže
        /// </summary>
        /// <param name="a_hodnota">pid pojistky</param>
        /// <param name="a_priznak">0 = uložit data
        /// 1 = pomocně uložit data jen v paměti</param>
        /// <param name="a_datum">Datum platnosti nové kategorie v aktuálně probíhající pojistce</param>
        /// <param name="a_kat_sout_ext">Nová kategorie v případě, že je zadaná, se použije místo aktuálně platné</param>
        /// <returns>GInt16 - odpověď na cyklení v Grld</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 OpravEvzszve(GString a_hodnota, GInt16 a_priznak, GDateTime a_datum, GString a_kat_sout_ext, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Commit below does not depend on a_priznak: under the flag it runs after every
                // normal return of Trans_Commit_OpravEvzszve, even when a_priznak is 1.
                GInt16 retval___ = Trans_Commit_OpravEvzszve(a_hodnota, a_priznak, a_datum, a_kat_sout_ext);
                if (newTransaction)
                {
                   this.Commit();
                }
                return retval___;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                   this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                   this.Rollback();
                }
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

        #endregion OpravEvzszve(GString, GInt16, GDateTime, GString)

        #region VratIxsPriPrizPredOzn(GString)

        /// <summary>
        /// The key string is forwarded with true. The result is a GInt16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratIxsPriPrizPredOzn(GString a_hodnota) {
            return VratIxsPriPrizPredOzn(a_hodnota, true);
        }

        /// <summary>
        /// Pokusí se spočítat index primární karty řídící nastavení příznaků předmětu ozn
        /// proverovani vyjimek
        /// </summary>
        /// <param name="a_hodnota">Kmen pojistné smlouvy</param>
        /// <returns>GInt16 - index primární karty</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriPrizPredOzn(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the GInt16 from Trans_VratIxsPriPrizPredOzn unchanged. UpdPredOzn below
                // is the committing counterpart.
                return Trans_VratIxsPriPrizPredOzn(a_hodnota);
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

        #endregion VratIxsPriPrizPredOzn(GString)

        #region UpdPredOzn(GString, GInt16, GDate)

        /// <summary>
        /// Three inputs are forwarded with true, taking the committing path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.UpdPredOzn(GString a_pid_pri, GInt16 a_priz, GDate a_dat) {
            return UpdPredOzn(a_pid_pri, a_priz, a_dat, true);
        }

        /// <summary>
        /// Updatuje zadané položky v primární kartě řídící nastavení příznaků předmětu ozn
        /// proverovani vyjimek
        /// </summary>
        /// <param name="a_pid_pri">Pid pojištění</param>
        /// <param name="a_priz">Příznak předmětu ŽODP - udává zda se jedná o:
        /// 0 - ŽODP na předměty pojištění dle ÚR zdarma
        /// 1 - ŽODP na předměty pojištění dle ÚR za příplatek
        /// 2 - ŽODP na předměty nepojištěné dle ÚR zdarma
        /// 3 - ŽODP na předměty nepojištěné dle ÚR za příplatek</param>
        /// <param name="a_dat">Předmět ŽODP do data</param>
        /// <returns>GInt16 - index primární karty</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdPredOzn(GString a_pid_pri, GInt16 a_priz, GDate a_dat, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // This wrapper does no range check on a_priz, so any GInt16 value, not only 0 to
                // 3, reaches Trans_Commit_UpdPredOzn.
                GInt16 retval___ = Trans_Commit_UpdPredOzn(a_pid_pri, a_priz, a_dat);
                if (newTransaction)
                {
                   this.Commit();
                }
                return retval___;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                   this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                   this.Rollback();
                }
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

        #endregion UpdPredOzn(GString, GInt16, GDate)

        #region VratIxsFunPri(GString)

        /// <summary>
        /// The key string is forwarded with true. The result is a GString.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratIxsFunPri(GString a_hodnota) {
            return VratIxsFunPri(a_hodnota, true);
        }

        /// <summary>
        /// Pokusí se určit index fsu
        /// proverovani vyjimek
        /// </summary>
        /// <param name="a_hodnota">Kmen pojistné smlouvy</param>
        /// <returns>GString - index fsu</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsFunPri(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the string from Trans_VratIxsFunPri as it is.
                return Trans_VratIxsFunPri(a_hodnota);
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

        #endregion VratIxsFunPri(GString)

        #region VratIxsPriEsuProrovz(GString)

        /// <summary>
        /// This lookup returns GInt32 rather than GInt16. It is forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGPapCommon.VratIxsPriEsuProrovz(GString a_hodnota) {
            return VratIxsPriEsuProrovz(a_hodnota, true);
        }

        /// <summary>
        /// Vrací index esu prodloužení pojistné smlouvy (tj. obsahu EsuProrovz) pro daný Pid
        /// </summary>
        /// <param name="a_hodnota">Pid požadovaného pojištění</param>
        /// <returns>GInt32 - index obsahu Esuprorovz</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratIxsPriEsuProrovz(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The GInt32 from Trans_VratIxsPriEsuProrovz passes through unchanged.
                return Trans_VratIxsPriEsuProrovz(a_hodnota);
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

        #endregion VratIxsPriEsuProrovz(GString)

        #region VratEsuOvceFin(GString)

        /// <summary>
        /// GInt32 result, forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGPapCommon.VratEsuOvceFin(GString a_hodnota) {
            return VratEsuOvceFin(a_hodnota, true);
        }

        /// <summary>
        /// Pokusí se spočítat index esu výpočtu finanční odbornosti
        /// </summary>
        /// <param name="a_hodnota">Kmen pojistné smlouvy</param>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratEsuOvceFin(GString a_hodnota, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // Returns the value from Trans_VratEsuOvceFin unchanged. With the flag false, the
                // caller's context is reused and left open.
                return Trans_VratEsuOvceFin(a_hodnota);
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

        #endregion VratEsuOvceFin(GString)

        #region VratPredUrc(GInt16)

        /// <summary>
        /// GInt16 key with a GString result, forwarded with true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGPapCommon.VratPredUrc(GInt16 a_pid) {
            return VratPredUrc(a_pid, true);
        }

        /// <summary>
        /// Vrací Předměty pojištění dle ÚR v rámci TU
        /// </summary>
        /// <param name="a_pid">pojištění</param>
        /// <returns>GString - předměty dle ÚR</returns>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratPredUrc(GInt16 a_pid, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                   this.ReinitServerContext();
                }
                // The GString from Trans_VratPredUrc is returned as it is.
                return Trans_VratPredUrc(a_pid);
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

        #endregion VratPredUrc(GInt16)

        #region VratIxsPriUrc(GString)

        /// <summary>
        /// The explicit interface member for VratIxsPriUrc, reachable only through IGPapCommon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGPapCommon.VratIxsPriUrc(GString a_hodnota) {
            // Calls the two-argument VratIxsPriUrc overload with true as the second argument,
            // following the same forwarding pattern as every other interface member.
            return VratIxsPriUrc(a_hodnota, true);
        }

        #endregion VratIxsPriUrc(GString)

        #endregion Operations
    }
}
