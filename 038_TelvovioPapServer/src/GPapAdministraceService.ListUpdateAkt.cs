namespace Telvovio.Pap.Server
{
    using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	//using Telvovio.General.Permissions;
	//using Telvovio.Labels;

	using Dto = Telvovio.Pap.Interface;

	using Telvovio.Pap.Interface;

    /// <summary>
    /// Dokumentace třídy GPapAdministraceService 
    /// </summary>
    public partial class GPapAdministraceService : GAppLogic,
        IGPapAdministrace
    {
		/// <summary>
		/// ListMzacsou (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.TenderKindDto> ListMzacsou(bool newTransaction = false)
        {
            // The list wrappers never call Commit or Rollback. They only read, and with
            // newTransaction true they reinitialise the context and disconnect afterwards.
            try
            {
                // ReinitServerContext is inside the try block, so if it fails, the finally block
                // still calls CondDbDisconnect for an owned call.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListMzacsou();
            }
            catch (GException)
            {
                // GException passes through unchanged. Every other exception is replaced by the
                // result of GetUnexpectedException.
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
            }
            finally
            {
                // This runs on success and on failure alike. Only the call that reinitialised the
                // context disconnects, so a nested call (false) keeps its caller's connection.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

		/// <summary>
		/// ListMzactyd (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GMzactydDto> IGPapAdministrace.ListMzactyd()
        {
            // The service entry always owns its context, so true is passed here. A nested call
            // would use the public overload with the default false.
            return this.ListMzactyd(true);
        }

		/// <summary>
		/// ListMzactyd (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GMzactydDto> ListMzactyd(bool newTransaction = false)
        {
            // Same pattern as ListMzacsou: reinitialise the context only when owned, rethrow
            // GException as is, wrap other exceptions, and disconnect only when owned.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // No commit follows this read, so the list is returned directly from the Trans_
                // call.
                return 
					Trans_ListMzactyd();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListRzasleg (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GRzaslegDto> IGPapAdministrace.ListRzasleg()
        {
            // The service entry passes true, so this remote call reinitialises its own context and
            // disconnects when done.
            return this.ListRzasleg(true);
        }

		/// <summary>
		/// ListRzasleg (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GRzaslegDto> ListRzasleg(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListRzasleg();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListRzaskpu (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GRzaskpuDto> IGPapAdministrace.ListRzaskpu()
        {
            // The service entry passes true, so this call owns its context for the single list
            // read.
            return this.ListRzaskpu(true);
        }


		/// <summary>
		/// ListRzaskpu (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GRzaskpuDto> ListRzaskpu(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListRzaskpu();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListEvzskpu (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GEvzskpuDto> IGPapAdministrace.ListEvzskpu()
        {
            // The service entry passes true, so the read runs in its own context and disconnects
            // afterwards.
            return this.ListEvzskpu(true);
        }


		/// <summary>
		/// ListEvzskpu (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GEvzskpuDto> ListEvzskpu(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListEvzskpu();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListVfpsobl (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.RegionDto> IGPapAdministrace.ListVfpsobl()
        {
            // The service entry passes true, so this call reinitialises its context and
            // disconnects when finished.
            return this.ListVfpsobl(true);
        }

		/// <summary>
		/// ListVfpsobl (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.RegionDto> ListVfpsobl(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListVfpsobl();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListEvzsaza (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GEvzsazaDto> IGPapAdministrace.ListEvzsaza()
        {
            // The service entry passes true, so this call owns the context for this read.
            return this.ListEvzsaza(true);
        }

		/// <summary>
		/// ListEvzsaza (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GEvzsazaDto> ListEvzsaza(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListEvzsaza();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListVfpctdg (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.DegreeTypeDto> IGPapAdministrace.ListVfpctdg()
        {
            // The service entry passes true, so this call reinitialises its context and
            // disconnects at the end.
            return this.ListVfpctdg(true);
        }

		/// <summary>
		/// ListVfpctdg (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.DegreeTypeDto> ListVfpctdg(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListVfpctdg();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListRzacrez (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GRzacrezDto> IGPapAdministrace.ListRzacrez()
        {
            // The service entry passes true, so this call owns its context for the read.
            return this.ListRzacrez(true);
        }

		/// <summary>
		/// ListRzacrez (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GRzacrezDto> ListRzacrez(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListRzacrez();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListRzacpru (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.ContractKindDto> IGPapAdministrace.ListRzacpru()
        {
            // The service entry passes true, so this call owns its context for the read.
            return this.ListRzacpru(true);
        }

		/// <summary>
		/// ListRzacpru (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.ContractKindDto> ListRzacpru(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListRzacpru();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListRzacvri (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GRzacvriDto> IGPapAdministrace.ListRzacvri()
        {
            // The service entry passes true, so this call owns its context for the read.
            return this.ListRzacvri(true);
        }

		/// <summary>
		/// ListRzacvri (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GRzacvriDto> ListRzacvri(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListRzacvri();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListRzaczpr (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GRzaczprDto> IGPapAdministrace.ListRzaczpr()
        {
            // The service entry passes true, so this call owns its context for the read.
            return this.ListRzaczpr(true);
        }

		/// <summary>
		/// ListRzaczpr (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GRzaczprDto> ListRzaczpr(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListRzaczpr();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListEvzskdn (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GEvzskdnDto> IGPapAdministrace.ListEvzskdn()
        {
            // The service entry passes true, so this call owns its context for the read.
            return this.ListEvzskdn(true);
        }

		/// <summary>
		/// ListEvzskdn (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GEvzskdnDto> ListEvzskdn(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListEvzskdn();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// ListEvzsoko (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<Dto.GEvzsokoDto> IGPapAdministrace.ListEvzsoko()
        {
            // The service entry passes true, so this call owns its context for the read.
            return this.ListEvzsoko(true);
        }

		/// <summary>
		/// ListEvzsoko (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<Dto.GEvzsokoDto> ListEvzsoko(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return 
					Trans_ListEvzsoko();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exp)
            {
                throw GetUnexpectedException(exp);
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
		/// UpdateAktRzacrez (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GRzacrezDto> IGPapAdministrace.UpdateAktRzacrez(GServiceSaveRequest<Dto.GRzacrezDto> rez_pri)
        {
            // The service entry point always passes true, so each remote call runs in its own
            // context and transaction. In-process callers use the public overload, where
            // newTransaction defaults to false and the work joins the caller's transaction.
            return this.UpdateAktRzacrez(rez_pri, true);
        }

		/// <summary>
		/// UpdateAktRzacrez (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GRzacrezDto> UpdateAktRzacrez(GServiceSaveRequest<Dto.GRzacrezDto> rez_pri, bool newTransaction = false)
        {
            // The update wrappers differ from the list wrappers: when this call owns the
            // transaction, it commits on success and rolls back on any failure. Nested calls
            // (newTransaction false) never commit or roll back, so the caller's own transaction
            // decides the outcome.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The result is held in ret_val until Commit has run. If Commit throws, control
                // goes to a catch block, the work is rolled back, and no result is returned.
                var ret_val = 
					Trans_Commit_UpdateAktRzacrez(rez_pri);
                if (newTransaction)
                {
                    // Commit sits inside the try block, so a failing commit still reaches the
                    // catch blocks below and triggers Rollback. It also still reaches the
                    // disconnect in finally.
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                // GException is rethrown unchanged after the rollback, so its type and stack reach
                // the client as raised. Only other exception types are wrapped below.
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                // Any exception that is not a GException is passed to GetUnexpectedException after
                // the rollback. Callers therefore only ever see the exception that method returns,
                // never the raw one.
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
            }
            finally
            {
                // The finally block runs after the catch blocks, so the disconnect always follows
                // the Commit or Rollback. A nested call skips it and leaves the connection to its
                // caller.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

		/// <summary>
		/// UpdateAktRzacpru (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.ContractKindDto> IGPapAdministrace.UpdateAktRzacpru(GServiceSaveRequest<Dto.ContractKindDto> zaznam)
        {
            // The service entry passes true, so this update commits or rolls back in its own
            // transaction.
            return this.UpdateAktRzacpru(zaznam, true);
        }

		/// <summary>
		/// UpdateAktRzacpru (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.ContractKindDto> UpdateAktRzacpru(GServiceSaveRequest<Dto.ContractKindDto> zaznam, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The result is kept until Commit succeeds. A failed commit leads to Rollback and
                // the exception, never to a returned value.
                var ret_val = 
					Trans_Commit_UpdateAktRzacpru(zaznam);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                // The rollback runs only for an owned transaction. A nested caller sees the
                // rethrown GException and decides itself.
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktRzacvri (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GRzacvriDto> IGPapAdministrace.UpdateAktRzacvri(GServiceSaveRequest<Dto.GRzacvriDto> zaznam)
        {
            // The service entry passes true, so this update is committed or rolled back on its
            // own.
            return this.UpdateAktRzacvri(zaznam, true);
        }

		/// <summary>
		/// UpdateAktRzacvri (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GRzacvriDto> UpdateAktRzacvri(GServiceSaveRequest<Dto.GRzacvriDto> zaznam, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The result is returned only after Commit has run without throwing.
                var ret_val = 
					Trans_Commit_UpdateAktRzacvri(zaznam);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktRzaczpr (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GRzaczprDto> IGPapAdministrace.UpdateAktRzaczpr(GServiceSaveRequest<Dto.GRzaczprDto> zaznam)
        {
            // The service entry passes true, so this update has its own transaction.
            return this.UpdateAktRzaczpr(zaznam, true);
        }

		/// <summary>
		/// UpdateAktRzaczpr (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GRzaczprDto> UpdateAktRzaczpr(GServiceSaveRequest<Dto.GRzaczprDto> zaznam, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The result is returned only after Commit has run without throwing.
                var ret_val = 
					Trans_Commit_UpdateAktRzaczpr(zaznam);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktRzaskpu (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GRzaskpuDto> IGPapAdministrace.UpdateAktRzaskpu(GInt16 kpr_urc, GInt16 aktivita)
        {
            // The record is identified by kpr_urc, and aktivita carries the new value. Both are
            // passed through unchanged, and true makes this call own the transaction.
            return this.UpdateAktRzaskpu(kpr_urc, aktivita, true);
        }


		/// <summary>
		/// UpdateAktRzaskpu (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GRzaskpuDto> UpdateAktRzaskpu(GInt16 kpr_urc, GInt16 aktivita, bool newTransaction = false)
        {
            // The flow is the same as for the other updates: reinitialise, call the Trans_Commit_
            // method, commit, and on error roll back and rethrow, all only when newTransaction is
            // true.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The key and the aktivita value go straight to the Trans_Commit_ call. The
                // wrapper does no validation of its own.
                var ret_val = 
					Trans_Commit_UpdateAktRzaskpu(kpr_urc, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktRzasleg (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GRzaslegDto> IGPapAdministrace.UpdateAktRzasleg(GInt16 leg_usm_par, GInt16 aktivita)
        {
            // The record is identified by leg_usm_par and set to aktivita. true makes this call
            // commit or roll back by itself.
            return this.UpdateAktRzasleg(leg_usm_par, aktivita, true);
        }


		/// <summary>
		/// UpdateAktRzasleg (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GRzaslegDto> UpdateAktRzasleg(GInt16 leg_usm_par, GInt16 aktivita, bool newTransaction = false)
        {
            // This follows the same owned-transaction pattern as UpdateAktRzacrez.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Both arguments go unchanged to the Trans_Commit_ call. The commit follows only
                // if that call returns without throwing.
                var ret_val = 
					Trans_Commit_UpdateAktRzasleg(leg_usm_par, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktRzavlek (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GRzavlekDto> IGPapAdministrace.UpdateAktRzavlek(GInt16 leg_usm_par, GString ixp_den, GInt16 aktivita)
        {
            // Unlike the other updates, this one takes two identifying values, leg_usm_par and
            // ixp_den, before aktivita. The order must match the Trans_Commit_ signature.
            return this.UpdateAktRzavlek(leg_usm_par, ixp_den, aktivita, true);
        }


		/// <summary>
		/// UpdateAktRzavlek (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GRzavlekDto> UpdateAktRzavlek(GInt16 leg_usm_par, GString ixp_den, GInt16 aktivita, bool newTransaction = false)
        {
            // This follows the same owned-transaction pattern. A nested call never commits, rolls
            // back or disconnects.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The argument order leg_usm_par, ixp_den, aktivita is kept as given. Both GInt16
                // parameters would still compile if swapped, so the order needs care.
                var ret_val = 
					Trans_Commit_UpdateAktRzavlek(leg_usm_par, ixp_den, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktEvzskpu (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GEvzskpuDto> IGPapAdministrace.UpdateAktEvzskpu(GInt16 kat_pru, GInt16 aktivita)
        {
            // The record is identified by kat_pru and set to aktivita. true gives this call its
            // own transaction.
            return this.UpdateAktEvzskpu(kat_pru, aktivita, true);
        }


		/// <summary>
		/// UpdateAktEvzskpu (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GEvzskpuDto> UpdateAktEvzskpu(GInt16 kat_pru, GInt16 aktivita, bool newTransaction = false)
        {
            // This follows the same owned-transaction pattern as the other update wrappers.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The arguments are passed through unchanged. The commit runs only after this call
                // returns.
                var ret_val = 
					Trans_Commit_UpdateAktEvzskpu(kat_pru, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktVfpsobl (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.RegionDto> IGPapAdministrace.UpdateAktVfpsobl(GString oblast_dt, GInt16 aktivita)
        {
            // The key here is a GString, oblast_dt, not a number. true gives this call its own
            // transaction.
            return this.UpdateAktVfpsobl(oblast_dt, aktivita, true);
        }


		/// <summary>
		/// UpdateAktVfpsobl (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.RegionDto> UpdateAktVfpsobl(GString oblast_dt, GInt16 aktivita, bool newTransaction = false)
        {
            // This follows the same owned-transaction pattern as the other update wrappers.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // oblast_dt and aktivita go unchanged to the Trans_Commit_ call. The wrapper does
                // no checks of its own.
                var ret_val = 
					Trans_Commit_UpdateAktVfpsobl(oblast_dt, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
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
		/// UpdateAktEvzsaza (ATTR UCALL)
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<Dto.GEvzsazaDto> IGPapAdministrace.UpdateAktEvzsaza(GString ixs_aza, GInt16 aktivita)
        {
            // The key is the GString ixs_aza. true makes this call commit or roll back on its own.
            return this.UpdateAktEvzsaza(ixs_aza, aktivita, true);
        }


		/// <summary>
		/// UpdateAktEvzsaza (ATTR UCALL)
		/// </summary>
        /// <param name="newTransaction">Priznak, ze se nova transakce po ukonceni ma commitnout (pro samostatne volani napr. z testu). Pokud je volana z jine metody, je tento priznak nastaven na false.</param>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<Dto.GEvzsazaDto> UpdateAktEvzsaza(GString ixs_aza, GInt16 aktivita, bool newTransaction = false)
        {
            // This follows the same owned-transaction pattern as the other update wrappers.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The result is returned only after Commit has run without throwing. Any failure
                // rolls back an owned transaction.
                var ret_val = 
					Trans_Commit_UpdateAktEvzsaza(ixs_aza, aktivita);
                if (newTransaction)
                {
                    Commit();
                }
                return ret_val;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exp)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exp);
            }
            finally
            {
                // The disconnect always comes last, after the commit or the rollback, and only for
                // an owned call.
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
