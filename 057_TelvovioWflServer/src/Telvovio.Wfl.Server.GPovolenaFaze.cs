/*
 * Checks whether the session's current function may work in a given phase.
 * Trans_TestPovoleneFazeProFunkci runs a count query whose EXISTS clause needs an active chain
 * that links the function through users and instances to a phase with akt_faze 10, where every
 * table in the chain has aktivita 100. The public overload wraps that check with an optional
 * context reinit and a conditional disconnect. The interface method always asks for that reinit
 * and disconnect.
 */
using System;
using Telvovio.Esu.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Wfl.Interface;
//using Telvovio.General.Database; // namespace declared by no part
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Logika povolených fází
    /// </summary>
	public class GPovolenaFaze : GAppLogic, IGPovolenaFaze, ELDENIAServerGenerator482
	{

		/// <summary>
		/// Test zda je povolena faze pro funkci
		/// </summary>
		[GTransactionException(25300020, 25350012)]
		bool Trans_TestPovoleneFazeProFunkci(GString faze)
		{
			//čtu počet správných kombinací dané funkce, faze, privilegismu
			GString query = "SELECT COUNT(*) FROM vas.ginscas ginscas " +
			 "WHERE EXISTS " +
			  "( " +
				"SELECT 1 FROM vas.ginsfun, vas.ginvinu, vas.ginsusr, vas.ginsins, "+
			    "   vas.ginvusr, vas.gincfaz  " +
				"where vas.ginsfun.ixs_fun=vas.ginvusr.ixs_fun "+
				"	and vas.ginvusr.ixs_usr=vas.ginsusr.ixs_usr "+
				"   and vas.ginvinu.ixs_usr=vas.ginsusr.ixs_usr "+
				"	and vas.ginvinu.ixs_ins=vas.ginsins.ixs_ins "+
				"   and vas.gincfaz.faze=vas.ginsins.faze "+
				"   and vas.gincfaz.akt_faze=10 " +
				"	and vas.gincfaz.aktivita=100 "+
				"	and vas.ginsfun.aktivita=100 " +
				"   and vas.ginvinu.aktivita=100 "+
				"	and vas.ginsusr.aktivita=100 " +
				"	and vas.ginsins.aktivita=100 " +
				"	and vas.ginvusr.aktivita=100 " +
				"	and vas.ginsins.faze=? "+
				"	and vas.ginsfun.ixs_fun=? " +
			  ") ";

			// faze binds to the first ? and SessionInfo.IxsFun to the second. The EXISTS subquery
			// does not refer to ginscas, so the count is either 0 or the whole row count of
			// ginscas. If the chain exists but ginscas is empty, the result is still false.
			int iCount = Database.SQL.SelectCount(query, faze, SessionInfo.IxsFun);
			
			return (iCount > 0);
		}

		[GTransactionException(25300020, 25350012)]
		bool IGPovolenaFaze.TestPovoleneFazeProFunkci(GString faze)
		{
			return TestPovoleneFazeProFunkci(faze, true);
		}

		/// <summary>
		/// Test zda je povolena faze pro funkci
		/// </summary>
		[GTransactionException(25300020, 25350012)]
		public bool TestPovoleneFazeProFunkci(GString faze, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_TestPovoleneFazeProFunkci(faze);
			}
			catch (GException)
			{
				// GException passes through with its own codes. Any other exception is wrapped
				// under 25300020/25350012. This read never commits or rolls back.
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(25300020, 25350012, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
