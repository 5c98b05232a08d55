/*
 * Routes IGDigitalniSpisovna calls and other callers to the class's Trans_ methods, and lets each
 * call choose whether it runs in a transaction of its own. Write operations go through the private
 * Commit helper, which runs the work inside InTransaction and commits only when newTransaction is
 * true. Read operations return InTransaction's result and never commit. With newTransaction false,
 * nothing here calls Commit at all, so the commit is left to the code that owns the running
 * transaction.
 */
using System;
using Telvovio.General;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Server
{
	// Generovana cast GDigitalniSpisovna (v prvnim commitu chybi): volani IGDigitalniSpisovna a volani
	// s newTransaction nad Trans_ metodami (Trans_Commit_ v nove transakci potvrzuje).
	public partial class GDigitalniSpisovna
	{
		/// <summary>
		/// Every interface member forwards to its public overload with newTransaction true, so
		/// interface callers always get their own committed transaction. A caller that must not
		/// commit here has to call the public overload with false.
		/// </summary>
		void IGDigitalniSpisovna.UpdateStavExt(GString _ixp, SpicsexEnum _typ) { UpdateStavExt(_ixp, _typ, true); }
		void IGDigitalniSpisovna.UpdateIdExt(GString _ixp, GString _idExt) { UpdateIdExt(_ixp, _idExt, true); }
		void IGDigitalniSpisovna.UpdateStavExtAIdExt(GString _ixp, SpicsexEnum _typ, GString _idExt) { UpdateStavExtAIdExt(_ixp, _typ, _idExt, true); }
		GString IGDigitalniSpisovna.GetPodrizenyBalik(GString _ixsZupNad) { return GetPodrizenyBalik(_ixsZupNad, true); }
		GString IGDigitalniSpisovna.GetPodrizenyBalikTransLogu(GString _ixsZupNad) { return GetPodrizenyBalikTransLogu(_ixsZupNad, true); }
		void IGDigitalniSpisovna.CreateBalikTransLogu(GString _ixsZup, GString _ixb) { CreateBalikTransLogu(_ixsZup, _ixb, true); }
		GString IGDigitalniSpisovna.GetIxbTransLogu(GString _ixsZup, out GString _ixsZupTransLog) { return GetIxbTransLogu(_ixsZup, out _ixsZupTransLog, true); }

		private void Commit(bool newTransaction, Action work)
		{
			// Commit() resolves to the parameterless overload, not to this helper, because the
			// argument count differs. The lambda returns null only because InTransaction needs a
			// result type. The commit sits inside the same InTransaction call as the work, after
			// it.
			InTransaction<object>(newTransaction, () => { work(); if (newTransaction) Commit(); return null; });
		}

		/// <summary>
		/// The method group is passed directly because Trans_Commit_UpdateStavArchivace_DESA takes
		/// no arguments. Unlike the other methods, this one has no default value, so every caller
		/// must state the flag.
		/// </summary>
		public void UpdateStavArchivace_DESA(bool newTransaction) { Commit(newTransaction, Trans_Commit_UpdateStavArchivace_DESA); }
		public void UpdateStavExt(GString _ixp, SpicsexEnum _stav, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_UpdateStavExt(_ixp, _stav)); }
		public void UpdateStavExtByIDExtSpi(GString _idExtSpi, SpicsexEnum _stav, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_UpdateStavExtByIDExtSpi(_idExtSpi, _stav)); }
		public void UpdateIdExt(GString _ixp, GString _idExt, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_UpdateIdExt(_ixp, _idExt)); }
		public void UpdateStavExtAIdExt(GString _ixp, SpicsexEnum _stav, GString _idExtSpi, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_UpdateStavExtAIdExt(_ixp, _stav, _idExtSpi)); }
		/// <summary>
		/// This is a read: InTransaction's value is returned as it is, and nothing is committed
		/// even when newTransaction is true.
		/// </summary>
		public GInt32 GetNextPoradiDavky(bool newTransaction = true) { return InTransaction(newTransaction, () => Trans_GetNextPoradiDavky()); }
		public void CreateZaznamODavce(GString _ixsExt, Int32 _porCisloDavky, SpicdavEnum _stavDavky, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_CreateZaznamODavce(_ixsExt, _porCisloDavky, _stavDavky)); }
		public void CreateBalikCasRaz(GString _ixb, GString _ixsSpi, GString[] _ixsZup, GString _ixsCer, GString _ixsCer_c, GDateTime _datSign, GDateTime _datPlatnostDo, GString _ixsTre, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_CreateBalikCasRaz(_ixb, _ixsSpi, _ixsZup, _ixsCer, _ixsCer_c, _datSign, _datPlatnostDo, _ixsTre)); }
		public void SetVazbuCasRazNaBaliky(GString _ixsZupCasRaz, GString[] _ixsZup, GString _ixsCer, GString _ixsCer_c, GDateTime _datSign, GDateTime _datPlatnostDo, GString _ixsTre, GString _ixsSpi, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_SetVazbuCasRazNaBaliky(_ixsZupCasRaz, _ixsZup, _ixsCer, _ixsCer_c, _datSign, _datPlatnostDo, _ixsTre, _ixsSpi)); }
		public void UpdateBalikuTransLogu(GString _ixsZupTransLog, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_UpdateBalikuTransLogu(_ixsZupTransLog)); }
		public void CreateBalikTransLogu(GString _ixsZup, GString _ixb, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_CreateBalikTransLogu(_ixsZup, _ixb)); }
		public void SetNadrizenyBalik(GString _ixsZup, GString _ixsZupNad, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_SetNadrizenyBalik(_ixsZup, _ixsZupNad)); }
		public void SetPrizTransLog(GString _ixsZup, GInt16 _prizTransLog, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_SetPrizTransLog(_ixsZup, _prizTransLog)); }
		public GString GetPodrizenyBalik(GString _ixsZupNad, bool newTransaction = true) { return InTransaction(newTransaction, () => Trans_GetPodrizenyBalik(_ixsZupNad)); }
		public GString GetPodrizenyBalikTransLogu(GString _ixsZupNad, bool newTransaction = true) { return InTransaction(newTransaction, () => Trans_GetPodrizenyBalikTransLogu(_ixsZupNad)); }
		public GString GetIxbTransLogu(GString _ixsZup, out GString _ixsZupTransLog, bool newTransaction = true)
		{
			GString l_transLog = null;
			// A lambda cannot use the out parameter _ixsZupTransLog, so the Trans_ call writes
			// into the captured local instead, and the value is copied out after InTransaction
			// returns. The null start value is required because the compiler does not count the
			// assignment made inside the lambda.
			GString l_ixb = InTransaction(newTransaction, () => Trans_GetIxbTransLogu(_ixsZup, out l_transLog));
			_ixsZupTransLog = l_transLog;
			return l_ixb;
		}
		public void SetZaznamAkceDoGinlser(TypAkceZaznamuDoGinlser _typAkce, bool newTransaction = true) { Commit(newTransaction, () => Trans_Commit_SetZaznamAkceDoGinlser(_typAkce)); }
		public GDateTime GetZaznamAkceDoGinlser(TypAkceZaznamuDoGinlser _typAkce, bool newTransaction = true) { return InTransaction(newTransaction, () => Trans_GetZaznamAkceDoGinlser(_typAkce)); }
	}
}
