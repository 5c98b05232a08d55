using System;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Services.ExceptionManager; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
//using Telvovio.Support.EvaluationEngine.Model; // namespace declared by no part
using Telvovio.Adm.Interface;
//using Telvovio.General.Json; // namespace declared by no part


using Telvovio.Gin.Server;
//using Telvovio.Support.Database.Provider.Fastreports; // namespace declared by no part
//using Telvovio.Support.FormDefBasic; // namespace declared by no part
//using Telvovio.Support.Database.Provider.OleDb; // namespace declared by no part
//using Telvovio.Support.Database.Provider.Odbc; // namespace declared by no part
//using Telvovio.Int.Server; // namespace declared by no part

//using Telvovio.Support.Configuration; // namespace declared by no part

namespace Telvovio.Adm.Server {
	public class GCoreSetup : GAppLogic, IGCoreSetup, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {
		
		[GTransactionException(21300676, 23900002, typeof(GException))]
		public void Trans_Commit_SetPrizD(GInt16 a_priz_d) {
			// The value is passed to the stored procedure gspg_gin_set_prizd on the current
			// database. Committing is left to the caller.
			new gspg_gin_set_prizd(this.Database) { a_priz_d = a_priz_d }.Execute();
		}
		
		[GTransactionException(21300676, 23900002, typeof(GException))]
		void IGCoreSetup.SetPrizD(GInt16 a_priz_d) {
			// Calls through the interface run and commit in their own transaction.
			SetPrizD(a_priz_d, true);
		}
		
		[GTransactionException(21300676, 23900002, typeof(GException))]
		public void SetPrizD(GInt16 a_priz_d, bool newTransaction = false) {
			try {
				if (newTransaction) {
					this.ReinitServerContext();
				}
				// The procedure has to run before Commit. A caller that passes false must commit
				// itself.
				Trans_Commit_SetPrizD(a_priz_d);
				if (newTransaction) {
					this.Commit();
				}
			}
			catch (GException) {
				if (newTransaction) {
					// Roll back only the transaction this call started. A caller's transaction is
					// left for the caller to decide.
					this.Rollback();
				}
				throw;
			}
			catch (Exception ex) {
				if (newTransaction) {
					this.Rollback();
				}
				// Other exceptions are wrapped with the same codes as the attribute, so callers
				// see only GException.
				throw new GException(21300676, 23900002, ex);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		
	}
	
}
