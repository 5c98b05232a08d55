/*
 * Manages variable symbols by reserving one from a series, confirming, registering an external
 * symbol, releasing, deleting, and reading a symbol's activity, almost entirely through database
 * procedures plus one direct query. Each public method delegates to a matching Trans_ method and,
 * when its newTransaction flag is true, owns the transaction: it reinitializes the server context
 * first, commits on success, rolls back on failure and disconnects in finally. The explicit
 * interface members pass true, so remote calls run in their own transaction, while in-process
 * callers default to false and join the caller's transaction. Symbols sent to the database are
 * first left-padded with zeros to ten characters.
 */
namespace Telvovio.Eko.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Eko.Interface;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Telvovio.Support.Database;
    using Telvovio.General.GeneratedBy;

    public class GVariabilniSymbol : GAppLogic, ELDENIAServerGenerator482, IGVariabilniSymbol
    {
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [
        GTransactionException(27906007, 27906007, typeof(GException))
        ]
        GString IGVariabilniSymbol.Rezervace(GString radaVS, GInt16 pozadovanaDelka)
        {
            // Passing true makes this call open, commit or roll back, and disconnect its own unit
            // of work.
            return this.Rezervace(radaVS, pozadovanaDelka, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906007, 27906007, typeof(GException))]
        public GString Rezervace(GString radaVS, GInt16 pozadovanaDelka, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // Must run before any database work so the procedure sees a fresh server
                    // context for this call.
                    ReinitServerContext();
                }

                GString result = Trans_Commit_Rezervace(radaVS, pozadovanaDelka);

                if (newTransaction)
                {
                    // Commit only after the reservation and the validation of the returned symbol
                    // both succeed, so an invalid symbol is never committed.
                    Commit();
                }
                return result;
            }
            catch (GException)
            {if(newTransaction){ Rollback();}throw;
            }
            catch (Exception ex)
            {if(newTransaction){ Rollback();}throw new GException(27906007, 27906007, ex);
            }
            finally
            {
                // Disconnect runs in finally so the connection is released whether the call
                // committed or rolled back.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [
        GTransactionException(27906002, 27906002, typeof(GException))
        ]
        void IGVariabilniSymbol.PotvrzeniRezervace(GString vs, GString ixp)
        {
            this.PotvrzeniRezervace(vs, ixp, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906002, 27906002, typeof(GException))]
        public void PotvrzeniRezervace(GString vs, GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }


                // Failures propagate to the catch blocks, which roll back only when this call owns
                // the transaction; a GException keeps its own codes and any other exception is
                // wrapped.
                Trans_Commit_PotvrzeniRezervace(vs, ixp);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {if(newTransaction){ Rollback();}throw;
            }
            catch (Exception ex)
            {if(newTransaction){ Rollback();}throw new GException(27906002, 27906002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [
        GTransactionException(27906005, 27906005, typeof(GException))
        ]
        void IGVariabilniSymbol.ExterniVS(GString vs, GString ixp)
        {
            this.ExterniVS(vs, ixp, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906005, 27906005, typeof(GException))]
        public void ExterniVS(GString vs, GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }


                Trans_Commit_ExterniVS(vs, ixp);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {if(newTransaction){ Rollback();}throw;
            }
            catch (Exception ex)
            {if(newTransaction){ Rollback();}throw new GException(27906005, 27906005, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906046, 27906047, typeof(GException))]
        public void UvolneniRezervace(GString vs, GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }


                Trans_Commit_UvolneniRezervace(vs, ixp);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {if(newTransaction){ Rollback();}throw;
            }
            catch (Exception ex)
            {if(newTransaction){ Rollback();}throw new GException(27906046, 27906047, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906047, 27906048, typeof(GException))]
        public void ZruseniVs(GString vs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }


                Trans_Commit_ZruseniVs(vs);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {if(newTransaction){ Rollback();}throw;
            }
            catch (Exception ex)
            {if(newTransaction){ Rollback();}throw new GException(27906047, 27906048, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [
        GTransactionException(27906006, 27906006, typeof(GException))
        ]
        GInt16 IGVariabilniSymbol.AktivitaVS(GString vs, GString ico)
        {
            return this.AktivitaVS(vs, ico, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906006, 27906006, typeof(GException))]
        public GInt16 AktivitaVS(GString vs, GString ico, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_AktivitaVS(vs, ico);
            }
            catch (GException)
            {
                // A GException passes through unchanged; only other exceptions are wrapped with
                // this method's codes.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(27906006, 27906006, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #region Business rules

        /// <summary> 
        /// Doplni VS zleva nulami na plnou delku.
        /// </summary>
        public static GString VratPlnouDelkuVS(GString vs)
        {
            GString retVal;
            // Example: "123" becomes "0000000123"; a blank input yields an empty ten-character
            // GString instead of padding.
            if (!vs.IsBlank(true)) retVal = new GString(vs.BaseValueTrimmed.PadLeft(10, '0'), 10);
            else retVal = new GString(10);
            return retVal;
        }

        /// <summary> 
        /// Overi platnost VS.
        /// </summary>
        public static void Validace(GString vs)
        {
            // A null or empty symbol is treated as valid and skips the check entirely.
            if (vs.IsNullOrEmpty) return;

            // The check runs on the padded form, so "123" is validated as "0000000123".
            if (!GValidation.ValidateVS(VratPlnouDelkuVS(vs).Value))
                throw new GException(27906001, 27906001);
        }


        #endregion Business rules

        #region Private methods

        // vrati rezervovany symbol
        [GTransactionException(27906007, 27906007, typeof(GException))]
        protected GString Trans_Commit_Rezervace(GString radaVS, GInt16 pozadovanaDelka)
        {
            // A series is mandatory; without one no reservation request is sent.
            if (radaVS.IsNullOrEmpty) throw new GArgumentNullException(27906009, 27906009);
            GString operatorVs = new GString(10);
            // Leading zeros are stripped because the procedure receives the significant prefix and
            // a separate length.
            GString valTrimmed = (GString)radaVS.Value.TrimStart('0');
            // The requested length is reduced by the number of stripped zeros, for example series
            // "0012" with length 6 gives prefix "12" and length 6 - (4 - 2) = 4.
            GInt16 pozVs = new GInt16((int)pozadovanaDelka - (radaVS.Value.Length - valTrimmed.Value.Length));
            // The flag is 1 only when the series already has the requested length, for example
            // "001234" with length 6; "0012" with length 6 gives 0.
            GInt16 canBeShorter = radaVS.Value.Length == pozadovanaDelka.Value ? new GInt16(1) : new GInt16(0);
            var p = new gspg_ekovsres2(this.Database);
            // The arguments are passed positionally, so their order must match the procedure's
            // parameter list; the company identifier comes from EkoParams and the remaining
            // context values from SessionInfo.
            p.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(), valTrimmed, pozVs, canBeShorter, new GInt16(0), this.EkoParams.Ico, SessionInfo.IxsZmp, SessionInfo.TypAg);
            p.Execute();
            operatorVs = p.op_vs;
            // An empty result means no symbol was reserved, and this is reported as a separate
            // error code.
            if (operatorVs.Trimmed.IsNullOrEmpty) throw new GException(27906008, 27906008);

            // If the returned symbol fails validation, the exception reaches Rezervace, which
            // rolls back when it owns the transaction, so the reservation is undone.
            Validace(operatorVs.Trimmed);

            // Trimmed before return, so any padding on the output parameter is never exposed to
            // callers.
            return operatorVs.Trimmed;
        }

        // potvrzeni vydaneho VS
        [GTransactionException(27906002, 27906002, typeof(GException))]
        protected void Trans_Commit_PotvrzeniRezervace(GString vs, GString ixp)
        {
            // The symbol is padded to ten characters before it is sent, so "45" is confirmed as
            // "0000000045".
            GString valTrimmed = VratPlnouDelkuVS(vs);
            var p = new gspg_ekovsok2(this.Database);
            p.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(), valTrimmed, ixp, this.EkoParams.Ico, SessionInfo.IxsZmp, SessionInfo.TypAg);
            p.Execute();
        }

        // zpracuje externi VS
        [GTransactionException(27906005, 27906005, typeof(GException))]
        protected void Trans_Commit_ExterniVS(GString vs, GString ixp)
        {
            // An external symbol is normalized the same way as a reserved one before the procedure
            // records it.
            GString valTrimmed = VratPlnouDelkuVS(vs);
            var p = new gspg_ekovsins2(this.Database);
            p.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(), valTrimmed, ixp, this.EkoParams.Ico, SessionInfo.IxsZmp, SessionInfo.TypAg);
            p.Execute();
        }

        [GTransactionException(27906046, 27906047, typeof(GException))]
        public void Trans_Commit_UvolneniRezervace(GString vs, GString ixp)
        {
            // The release procedure takes the padded symbol and the ixp value but no TypAg
            // argument, unlike the reserve, confirm and external-symbol calls.
            GString valTrimmed = VratPlnouDelkuVS(vs);
            var p = new gspg_ekovsfree2(this.Database);
            p.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(), valTrimmed, ixp, this.EkoParams.Ico, SessionInfo.IxsZmp);
            p.Execute();
        }

        [GTransactionException(27906047, 27906048, typeof(GException))]
        public void Trans_Commit_ZruseniVs(GString vs)
        {
            // Deletion identifies the symbol only by its padded value and the session context and
            // has no ixp argument.
            GString valTrimmed = VratPlnouDelkuVS(vs);
            var p = new gspg_ekovsdel2(this.Database);
            p.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(), valTrimmed, this.EkoParams.Ico, SessionInfo.IxsZmp, SessionInfo.TypAg);
            p.Execute();
        }

        // vrati aktivitu VS
        [GTransactionException(27906006, 27906006, typeof(GException))]
        protected GInt16 Trans_AktivitaVS(GString vs, GString ico)
        {
            // The padded form is used in the query, so "45" is matched as "0000000045".
            vs = VratPlnouDelkuVS(vs);
            GInt16 retVal = new GInt16();
            // The positional placeholders are bound in order, first the padded symbol and then
            // ico.
            string sql = "SELECT aktivita FROM vas.ekosrvs WHERE vs = ? AND ico = ?";
            retVal = this.SelectImmediateInt16(sql, vs, ico);
            return retVal;
        }
        #endregion Private methods

    }
}
