using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ele.Server
{
	/// <summary>
	/// Zapouzdrena transakce pro moduly volane z ERLP
	/// </summary>
	public class GTransCommitAppLogic : GAppLogic
	{
		/// <summary>
		/// inicializace serverovskeho kontextu
		/// </summary>
		/// <param name="newTransaction">zda je transakce nova ci nactena z kontextu</param>
		public void ReinitServerContext(bool newTransaction)
		{
			// Only a transaction started by this module is reinitialised; one taken from the
			// context belongs to the caller.
			if (newTransaction)
			{
				ReinitServerContext();
			}
		}

		/// <summary>
		/// commit
		/// </summary>
		/// <param name="newTransaction">zda je transakce nova ci nactena z kontextu</param>
		public void Commit(bool newTransaction)
		{
			// A transaction taken from the context is left for its owner to commit or roll back.
			if (newTransaction)
			{
				Commit();
			}
		}

		/// <summary>
		/// rollback
		/// </summary>
		/// <param name="newTransaction">zda je transakce nova ci nactena z kontextu</param>
		public void Rollback(bool newTransaction)
		{
			if (newTransaction)
			{
				Rollback();
			}
		}

		/// <summary>
		/// disconnect
		/// </summary>
		/// <param name="newTransaction">zda je transakce nova ci nactena z kontextu</param>
		public void CondDbDisconnect(bool newTransaction)
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}
}
