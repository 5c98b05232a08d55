/*
 * Wraps stored procedures and two queries that act on a document identified by ixp. They approve
 * and unapprove it; handle, invalidate, reprioritise and delete signature requests; move it into a
 * separate register; set an IRP display flag; and stop or refuse redistribution. The overloads
 * that only forward pass newTransaction true. The call then reinitialises the server context,
 * commits on success and disconnects in finally. With false it runs on the connection the caller
 * already holds, and the caller must commit and disconnect. Each procedure call binds
 * SessionInfo.LogPorCislo and a short value first, executes, and after a rollback turns failures
 * into GWflServerException or GNonFatalException.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// generated procedure wrapper
	/// </summary>
	public partial class GDetWflspid : GWflsixp, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGDetWflspid
	{
		#region IGDetWflspid Members

		/// <print_comment>false</print_comment>
		/// <summary>
		/// Vyřízení žádosti o podpis - tato metoda byla vytvořena pro přeposlání žádosti v době neuspěšného vyřízení podepisující instance
		/// </summary>
		public void TestUspesnostiVyrizeniZadostiOPodpis(GString ixp, GInt32 serCislo, GString ixsFunVyriz, GInt16 zpusVyriz, GString vyrizeniTxt, GDateTime datVyriz, GInt16 typPozadPodV, GString ixbVyrizEpk, bool newTransaction)
		{
			// A null or empty document identifier is rejected before any context work, so nothing
			// is reinitialised and the finally block is never entered.
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(29500451));
			}
			// With newTransaction true this call owns the connection: the context is reset here
			// and the finally block disconnects. With false, the caller's open transaction is
			// used.
			if (newTransaction) {
				ReinitServerContext();
			}
			// The procedure wrapper is created before the try so the catch blocks can read its
			// o_lok_err output when building the thrown exception.
			gspg_wfl_epk_vyr3 hproc = new gspg_wfl_epk_vyr3(this.Database);
			try {
				// Parameters are positional: the session's LogPorCislo, a GInt16 0, then the
				// request fields in the procedure's order. Reordering them would bind values to
				// the wrong procedure arguments.
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, serCislo
					, ixsFunVyriz
					, zpusVyriz
					, vyrizeniTxt
					, datVyriz
					, typPozadPodV
					, ixbVyrizEpk
				);
				hproc.Execute();
				// The procedure's work is rolled back even on success, so nothing is kept. A
				// normal return only tells the caller that handling the request would go through,
				// and an exception carries the reason. With newTransaction false this rollback
				// also applies to the caller's shared connection.
				this.Database.Rollback();
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				// A fatal procedure error becomes GWflServerException. Its inner exception message
				// is the trimmed o_lok_err, and its arguments are the trimmed ixp and the original
				// long message.
				throw new GWflServerException(ErrNum.newId(29500452), 21900030, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed, ex.LongMessage });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				// A non-fatal procedure error becomes GNonFatalException whose only argument is
				// the procedure's user error text, with o_lok_err kept in the inner exception.
				throw new GNonFatalException(ErrNum.newId(29500453), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				this.Database.Rollback();
				// Any other failure is reported here as GNonFatalException with ixp and the raw
				// message, whereas the other methods report unexpected errors as
				// GWflServerException.
				throw new GNonFatalException(ErrNum.newId(29500454), 21900030, ex, new object[] {ixp.BaseValueTrimmed, ex.Message });
			} finally {
				if (newTransaction) {
					// Disconnect only when this call opened the context; in false mode the caller
					// still needs the connection for its later steps.
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Forwards with newTransaction true, so the removal is committed on its own connection.
		/// </summary>
		public void SchvalovaciProcesOdstranPozadavek(GString ixp, GString ixsSpd)
		{
			SchvalovaciProcesOdstranPozadavek(ixp, ixsSpd, true);
		}
		/// <param name="ixp">Identifikátor písemnosti</param>
		/// <param name="ixsSpd">Identifikátor sskaspd</param>
		/// <param name="newTransaction">true - transakce se řeší interně, jinak je pro transakci použit connection v databázovém kontextu </param>
		public void SchvalovaciProcesOdstranPozadavek(GString ixp, GString ixsSpd, bool newTransaction)
		{
			if (newTransaction) {
				ReinitServerContext();
			}
			// gspg_wfl_spd_del receives only ixp and ixsSpd after the two leading session
			// arguments.
			gspg_wfl_spd_del hproc = new gspg_wfl_spd_del(this.Database);
			try {
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, ixsSpd
				);
				hproc.Execute();
				// Commit only in own-transaction mode. In false mode the change stays pending
				// until the caller commits, and a later failure on that connection can still undo
				// it.
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				// Every catch rolls back before rethrowing, also in false mode, so a failure here
				// discards the caller's uncommitted work on the same connection.
				this.Database.Rollback();
				// Fatal and unexpected errors share one message number and the trimmed ixp
				// argument; only the fatal branch wraps the procedure's o_lok_err text.
				throw new GWflServerException(ErrNum.newId(21900111), 21900031, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				// Non-fatal errors carry only the text meant for the user, so the caller can show
				// it directly.
				throw new GNonFatalException(ErrNum.newId(21900112), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900113), 21900031, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		/// <param name="ixp">Identifikátor písemnosti</param>
		/// <param name="serCislo">Ser. číslo úlohy</param>
		/// <param name="ixsFunOd">Fun. zadavatele</param>
		/// <param name="ixsFunKomu">Fun. vykonavatele</param>
		public void ZneplatniZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunOd, GString ixsFunKomu)
		{
			// Forwards with newTransaction true.
			ZneplatniZadostOPodpis(ixp, serCislo, ixsFunOd, ixsFunKomu, true);
		}
		/// <param name="ixp">Identifikátor písemnosti</param>
		/// <param name="serCislo">Ser. číslo úlohy</param>
		/// <param name="ixsFunOd">Fun. zadavatele</param>
		/// <param name="ixsFunKomu">Fun. vykonavatele</param>
		/// <param name="newTransaction">true - transakce se řeší interně, jinak je pro transakci použit connection v databázovém kontextu </param>
		public void ZneplatniZadostOPodpis(GString ixp, GInt32 serCislo, GString ixsFunOd, GString ixsFunKomu, bool newTransaction)
		{
			// Checked before ReinitServerContext so an invalid call leaves the context untouched.
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(21900143));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			// The procedure receives ixp, serCislo, ixsFunOd and ixsFunKomu in that order after
			// LogPorCislo and the GInt16 0.
			gspg_wfl_epk_zne hproc = new gspg_wfl_epk_zne(this.Database);
			try {
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, serCislo
					, ixsFunOd
					, ixsFunKomu
				);
				hproc.Execute();
				if (newTransaction) 
				{
					// The invalidation becomes permanent here only in own-transaction mode;
					// otherwise the caller decides.
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900144), 21900032, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900145), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900146), 21900032, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Metoda ZmenPriorituZadostiOPodpis
		/// </summary>
		public void ZmenPriorituZadostiOPodpis(GString ixp, GInt32 serCislo, GInt16 priorita, GString ixsFunOd, GString ixsFunKomu)
		{
			// Forwards with newTransaction true.
			ZmenPriorituZadostiOPodpis(ixp, serCislo, priorita, ixsFunOd, ixsFunKomu, true);
		}
		/// <summary>
		/// Změna priority žádosti o podpis
		/// </summary>
		public void ZmenPriorituZadostiOPodpis(GString ixp, GInt32 serCislo, GInt16 priorita, GString ixsFunOd, GString ixsFunKomu, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(21900165));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			// Same shape as ZneplatniZadostOPodpis, with priorita bound between serCislo and the
			// two functionary identifiers.
			gspg_wfl_epk_spri hproc = new gspg_wfl_epk_spri(this.Database);
			try {
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, serCislo
					, priorita
					, ixsFunOd
					, ixsFunKomu
				);
				hproc.Execute();
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				// Fatal and unexpected errors here use a message number of their own, distinct
				// from the invalidation method's.
				throw new GWflServerException(ErrNum.newId(21900166), 21900034, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900167), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900168), 21900034, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		/// <param name="ixp">Identifikátor písemnosti</param>
		/// <param name="serCislo">Ser. číslo úlohy</param>
		public void OdstranZadostOPodpis(GString ixp, GInt32 serCislo)
		{
			// Forwards with newTransaction true.
			OdstranZadostOPodpis(ixp, serCislo, true);
		}
		/// <param name="ixp">Identifikátor písemnosti</param>
		/// <param name="serCislo">Ser. číslo úlohy</param>
		/// <param name="newTransaction">true - transakce se řeší interně, jinak je pro transakci použit connection v databázovém kontextu </param>
		public void OdstranZadostOPodpis(GString ixp, GInt32 serCislo, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(21900088));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			// The request is identified to gspg_wfl_epk_del by the ixp and serCislo pair.
			gspg_wfl_epk_del hproc = new gspg_wfl_epk_del(this.Database);
			try {
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, serCislo
				);
				hproc.Execute();
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900085), 21900013, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900086), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900087), 21900013, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Forwards with newTransaction true.
		/// </summary>
		public void OdstranZadostiOPodpisNepovinne(GString ixp)
		{
			OdstranZadostiOPodpisNepovinne(ixp, true);
		}

		public void OdstranZadostiOPodpisNepovinne(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(21900562));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			// Only ixp follows the two session arguments; no serial number or functionary is
			// passed to gspg_wfl_epk_deln.
			gspg_wfl_epk_deln hproc = new gspg_wfl_epk_deln(this.Database);
			try {
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
				);
				hproc.Execute();
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				// Fatal and unexpected errors reuse the message number of OdstranZadostOPodpis,
				// with separate ids from ErrNum.newId.
				throw new GWflServerException(ErrNum.newId(21900563), 21900013, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900564), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900565), 21900013, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Schválení dokumentu a vyřízení žádosti o podpis
		/// </summary>
		public void SchvalDokumentAVyridZadostOPodpis(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena, GInt32 serCislo, GInt16 zpusVyriz, GString vyrizeniTxt)
		{
			// Approval and request handling share one transaction. Both inner calls get false, so
			// neither commits nor disconnects, and the single commit below applies them together.
			try {
				// Reinitialised without a flag because this method always owns its transaction.
				ReinitServerContext();
				// SchvalDokument's returned change date is discarded here.
				SchvalDokument(ixp, poznamka, datSchval, ixsFunSchval, datZmena, false);
				// The approving functionary also serves as the handling functionary; date, request
				// type and ixbVyrizEpk are passed as null.
				VyridZadostOPodpis(ixp, serCislo, ixsFunSchval, zpusVyriz, vyrizeniTxt, GDate.Null, GInt16.Null, GString.Null, false);
				// Reached only when both calls succeeded. If VyridZadostOPodpis throws after
				// SchvalDokument ran, the approval is never committed.
				this.Database.Commit();
			} catch (GWflServerException) {
				// These typed errors pass through unchanged without another rollback here;
				// SchvalDokument already rolls back before throwing either type.
				throw;
			} catch (GNonFatalException) {
				throw;
			} catch (Exception ex) {
				// Anything else, including a failure of ReinitServerContext or of the commit, is
				// rolled back and wrapped with ixp and the serial number as text.
				this.Database.Rollback();
				throw new GWflServerException(ErrNum.newId(23400022), 23421418, ex, new string[] {ixp.BaseValueTrimmed, serCislo.ToString()});
			} finally {
				// Disconnect always, since the context was always reinitialised above.
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Same sequence as the overload above, except that ixbVyrizEpk is passed on to
		/// VyridZadostOPodpis instead of null.
		/// </summary>
		public void SchvalDokumentAVyridZadostOPodpis(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena, GInt32 serCislo, GInt16 zpusVyriz, GString vyrizeniTxt, GString ixbVyrizEpk)
		{
			bool rollbacked = false;
			try
			{
				ReinitServerContext();
				SchvalDokument(ixp, poznamka, datSchval, ixsFunSchval, datZmena, false);
				VyridZadostOPodpis(ixp, serCislo, ixsFunSchval, zpusVyriz, vyrizeniTxt, GDate.Null, GInt16.Null, ixbVyrizEpk, false);
				this.Database.Commit();
			}
			catch (GWflServerException)
			{
				throw;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				if (!rollbacked)
				{
					this.Database.Rollback();
				}
				// Uses its own message id but the same message number as the other overload, with
				// ixp and serCislo as arguments.
				throw new GWflServerException(ErrNum.newId(29500110), 23421418, ex, new string[] { ixp.BaseValueTrimmed, serCislo.ToString() });
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Returns the procedure's o_dat_zmena output. The return is reached only when no exception
		/// was thrown, after the finally block has disconnected in own-transaction mode.
		/// </summary>
		public GDateTime NastavPriznakZobrZastupemIRP(GString ixp, GDateTime datZmena, GInt16 prizZobZast, GString duvod, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(21900808));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			gspg_wfl_irp_pzz hproc = new gspg_wfl_irp_pzz(this.Database);
			try {
				// datZmena, prizZobZast and duvod follow ixp in this order.
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, datZmena
					, prizZobZast
					, duvod
				);
				hproc.Execute();
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				// Fatal errors use one message number and unexpected errors another, both with the
				// trimmed ixp as argument.
				throw new GWflServerException(ErrNum.newId(21900805), 23421346, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900806), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900807), 23421305, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
			// Read from the wrapper after execution; in false mode the value reflects changes the
			// caller has not committed yet.
			return hproc.o_dat_zmena;
		}

		/// <summary>
		/// // Metoda volá proceduru pro nastavení příznaku zobrazení  na IRP protistraně zastoupení.
		/// Nastavení příznaku je dostupné z aplikačního rozhraní v editeru a je označeno jako zastaralé,
		/// jelikož se od této funkce v GINIS verzi 18.250 ustupuje.
		/// </summary>
		/// <param name="ixp">Písemnost</param>
		/// <param name="datZmena">Datum poslední změny</param>
		/// <param name="prizZobZast">Příznak zobrazení</param>
		/// <param name="duvod">Důvod nastavení příznaku</param>
		[Obsolete("Zastaralá metoda, již se nepoužívá. Nahrazena funkcí IRP Subjekty včetně protistran zastoupeného")]
        public GDateTime NastavPriznakZobrZastupemIRP(GString ixp, GDateTime datZmena, GInt16 prizZobZast, GString duvod)
		{
            // The deprecated four-argument form forwards with newTransaction true.
            return NastavPriznakZobrZastupemIRP(ixp, datZmena, prizZobZast, duvod, true);
		}

		/// <summary>
		/// Převedení dokumentu do saml evidence
		/// </summary>
        public GDateTime PreevidujDoSamEvidence(GString ixp, GString ixsExt, GString extAktZnacka, GString barcode, GString duvod, GDateTime datZmena)
		{
            // Forwards with newTransaction true.
            return PreevidujDoSamEvidence(ixp, ixsExt, extAktZnacka, barcode, duvod, datZmena, true);
		}

		/// <summary>
		/// Převedení dokumentu do saml evidence
		/// </summary>
		public GDateTime PreevidujDoSamEvidence(GString ixp, GString ixsExt, GString extAktZnacka, GString barcode, GString duvod, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(ErrNum.newId(21900815));
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			// gspg_pid_prees2 expects datZmena right after ixsExt and before the file mark,
			// barcode and reason, which differs from this method's parameter order.
			gspg_pid_prees2 hproc = new gspg_pid_prees2(this.Database);
			try
			{
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, ixsExt
					, datZmena
					, extAktZnacka
					, barcode
					, duvod
				);
				hproc.Execute();
				if (newTransaction)
				{
					this.Database.Commit();
				}
			}
			catch (GFatalSplException ex)
			{
				this.Database.Rollback();
				// Fatal and unexpected errors share one message number with the trimmed ixp;
				// non-fatal errors keep only the user text.
				throw new GWflServerException(ErrNum.newId(21900816), 21900143, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed });
			}
			catch (GNonFatalSplException ex)
			{
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900817), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] { ex.UserErrorText });
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900818), 21900143, ex, new string[] { ixp.BaseValueTrimmed });
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			// Returns the o_dat_zmena output after a successful run.
			return hproc.o_dat_zmena;
		}

		/// <summary>
		/// Označí spraovanou pisemnost na nahrazený systém
		/// </summary>
        public GDateTime OznacJakoPreevidovaniZNahradniEvidence(GString ixp, GString extAktZnacka, GString barcode, GString duvod, GDateTime datZmena)
		{
			// Forwards with newTransaction true.
			return OznacJakoPreevidovaniZNahradniEvidence(ixp, extAktZnacka, barcode, duvod, datZmena, true);
		}

		/// <summary>
		/// Označí spraovanou pisemnost na nahrazený systém
		/// </summary>
		public GDateTime OznacJakoPreevidovaniZNahradniEvidence(GString ixp, GString extAktZnacka, GString barcode, GString duvod, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(ErrNum.newId(21900835));
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			gspg_pid_prezne hproc = new gspg_pid_prezne(this.Database);
			try
			{
				// The fourth argument, which carries ixsExt in PreevidujDoSamEvidence, is bound to
				// null here; the other arguments follow the same order as that method.
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, GString.Null
					, datZmena
					, extAktZnacka
					, barcode
					, duvod
				);
				hproc.Execute();
				if (newTransaction)
				{
					this.Database.Commit();
				}
			}
			catch (GFatalSplException ex)
			{
				this.Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900836), 21900143, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed });
			}
			catch (GNonFatalSplException ex)
			{
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(21900837), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] { ex.UserErrorText });
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(21900838), 21900143, ex, new string[] { ixp.BaseValueTrimmed });
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			// Returns the o_dat_zmena output after a successful run.
			return hproc.o_dat_zmena;
		}

		/// <summary>
		/// In false mode this is the first step of SchvalDokumentAVyridZadostOPodpis, which relies
		/// on it not committing.
		/// </summary>
		public GDateTime SchvalDokument(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(23402137));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			gspg_ssl_sch_01 hproc = new gspg_ssl_sch_01(this.Database);
			try {
				// datSchval is converted to GDate for the procedure, while datZmena stays a
				// GDateTime.
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, datZmena
					, (GDate)datSchval
					, poznamka
					, ixsFunSchval
				);
				hproc.Execute();
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				throw new GWflServerException(ErrNum.newId(23402138), 23421346, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(23402139), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(23402140), 23421305, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
			// The o_dat_zmena output is returned to direct callers; the combined approval methods
			// ignore it.
			return hproc.o_dat_zmena;
		}

		public GDateTime SchvalDokument(GString ixp, GString poznamka, GDateTime datSchval, GString ixsFunSchval, GDateTime datZmena)
		{
			// Forwards with newTransaction true.
			return SchvalDokument(ixp, poznamka, datSchval, ixsFunSchval, datZmena, true);
		}

		public GDateTime OdschvalDokument(GString ixp, GDateTime datZmena)
		{
			// Forwards with newTransaction true.
			return OdschvalDokument(ixp, datZmena, true);
		}

		public GDateTime OdschvalDokument(GString ixp, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty) {
				throw new GArgumentNullException(ErrNum.newId(23402145));
			}
			if (newTransaction) {
				ReinitServerContext();
			}
			gspg_ssl_usch_02 hproc = new gspg_ssl_usch_02(this.Database);
			try {
				// Both string arguments after ixp are bound to null; only ixp and datZmena carry
				// caller values.
				hproc.SetInParams(
					 SessionInfo.LogPorCislo
					, new GInt16(0)
					, ixp
					, GString.Null
					, GString.Null
					, datZmena
				);
				hproc.Execute();
				if (newTransaction) 
				{
					this.Database.Commit();
				}
			} catch (GFatalSplException ex) {
				this.Database.Rollback();
				throw new GWflServerException(ErrNum.newId(23402144), 21900040, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] {ixp.BaseValueTrimmed });
			} catch (GNonFatalSplException ex) {
				this.Database.Rollback();
				throw new GNonFatalException(ErrNum.newId(23402142), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] {ex.UserErrorText});
			} catch (Exception ex) {
				Database.Rollback();
				throw new GWflServerException(ErrNum.newId(23402141), 21900040, ex, new string[] {ixp.BaseValueTrimmed });
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
			// Returns the o_dat_zmena output after a successful run.
			return hproc.o_dat_zmena;
		}

		public DataTable SeznamHromadneZpracovanychDokumentu()
		{
			// Forwards with newTransaction true.
			return SeznamHromadneZpracovanychDokumentu(true);
		}
		public DataTable SeznamHromadneZpracovanychDokumentu(bool newTransaction)
		{
			// A read only, so there is no commit or rollback; the flag only controls context
			// reinit and disconnect.
			if (newTransaction) {
				ReinitServerContext();
			}
			DataTable result;
			result = new DataTable("SeznamHromadneZpracovanychDokumentu");
			try {
				// Lists wflspid rows only for documents recorded in ssltixp under this session's
				// LogPorCislo, bound to the single ? placeholder. Correlated subqueries add the
				// names of the current unit, functionary and type, or null when nothing matches. A
				// session with no ssltixp rows gets an empty table.
				Database.SQL.FillDataTable(result, @"SELECT wflspid.ixp,wflspid.nazev,wflspid.ixs_su_akt,(SELECT ginspod.nazev from vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) as nazev_su_akt,wflspid.ixs_fun_akt,(SELECT ginsfun.nazev from vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) as nazev_fun_akt,wflspid.ixs_typ,(SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) as nazev_typ,wflspid.akt_znacka,wflspid.dat_pod,wflspid.misto_vzniku,wflspid.dat_zmena " +
							" FROM vas.wflspid wflspid, vas.ssltixp ssltixp " +
							" WHERE " +
							" ssltixp.log_por_cislo = ? " +
							" AND wflspid.ixp = ssltixp.ixp ",
					SessionInfo.LogPorCislo);
			} catch (Exception ex)
			{
				// A query failure is wrapped without message arguments and the partly filled table
				// is not returned.
				throw new GWflServerException(ErrNum.newId(23400562), 23420018, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return result;
		}

		public DataTable GetPrioritniVlastnostiDetail(GString ixp)
		{
			// Forwards with newTransaction true.
			return GetPrioritniVlastnostiDetail(ixp, true);
		}

		public DataTable GetPrioritniVlastnostiDetail(GString ixp, bool newTransaction)
		{
			if (newTransaction) {
				ReinitServerContext();
			}
			DataTable result;
			result = new DataTable("SeznamPrioritnichVlastnostiDetailu");
			try {
				// ixp is matched against ginvvla.ixx. Only hovla_txt is returned, for values with
				// priz_posl 1 whose definition has s_view_detail 1, and an ixp with none gives an
				// empty table.
				Database.SQL.FillDataTable(result, @"SELECT ginvvla.hovla_txt " +
							" FROM vas.ginvvla ginvvla, vas.ginsvla ginsvla " +
							" WHERE " +
							" ginvvla.ixx = ? " +
							" AND ginvvla.ixs_vla=ginsvla.ixs_vla AND ginvvla.priz_posl=1 AND ginsvla.s_view_detail = 1 "
					, ixp);
			}
			catch (Exception ex)
			{
				throw new GWflServerException(ErrNum.newId(21900492), 23420018, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return result;
		}

		///<summary>
		///Metoda stopRedistribuce skryje záznamy o distribuci písemnosti
		///</summary>
		public GDateTime StopRedistribuce(GString ixp)
		{
			// Passes null for datZmena, which the private overload replaces with the document's
			// last change date.
			return StopRedistribuce(ixp, null, true);
		}

		///<summary>
		///Metoda stopRedistribuce skryje záznamy o distribuci písemnosti
		///</summary>
		public GDateTime StopRedistribuce(GString ixp, GDateTime datZmena)
		{
			// Forwards with newTransaction true.
			return StopRedistribuce(ixp, datZmena, true);
		}

		///<summary>
		///Metoda stopRedistribuce skryje záznamy o distribuci písemnosti
		///</summary>
		private GDateTime StopRedistribuce(GString ixp, GDateTime datZmena, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(ErrNum.newId(23400051));
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			gspg_pri_stop hproc = new gspg_pri_stop(this.Database);
			try
			{
				// A missing change date is looked up in false mode on the context just
				// reinitialised. That lookup is outside the inner try, so its errors are neither
				// rolled back nor wrapped here; only the finally disconnect applies.
				if (datZmena == null || datZmena.IsNull)
				{
					datZmena = DatumPosledniZmenyPisemnosti(ixp, false);
				}
				try
				{
					// The second argument comes from ComMode(newTransaction) instead of the fixed
					// 0 used by most calls in this class.
					hproc.SetInParams(
						 SessionInfo.LogPorCislo
						, ComMode(newTransaction)
						, ixp
						, datZmena
					);
					hproc.Execute();
					if (newTransaction)
					{
						this.Database.Commit();
					}
				}
				catch (GFatalSplException ex)
				{
					this.Database.Rollback();
					throw new GWflServerException(ErrNum.newId(23400103), 23400026, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed });
				}
				catch (GNonFatalSplException ex)
				{
					this.Database.Rollback();
					throw new GNonFatalException(ErrNum.newId(23400741), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] { ex.UserErrorText });
				}
				catch (Exception ex)
				{
					Database.Rollback();
					throw new GWflServerException(ErrNum.newId(23400092), 23400026, ex, new string[] { ixp.BaseValueTrimmed });
				}
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			// Returns the o_dat_zmena output, reached only when neither the lookup nor the
			// procedure threw.
			return hproc.o_dat_zmena;
		}

		public GDateTime OdmitnutiRedistribuce(GString ixp, GDateTime datZmena, GString duvod)
		{
			// Forwards with newTransaction true.
			return OdmitnutiRedistribuce(ixp, datZmena, duvod, true);
		}

		private GDateTime OdmitnutiRedistribuce(GString ixp, GDateTime datZmena, GString duvod, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(ErrNum.newId(21900604));
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			gspg_pri_vrac hproc = new gspg_pri_vrac(this.Database);
			try
			{
				if (datZmena == null || datZmena.IsNull)
				{
					// Same fallback as StopRedistribuce: a null date is replaced by the document's
					// last change date from the current context.
					datZmena = DatumPosledniZmenyPisemnosti(ixp, false);
				}
				try
				{
					// The second argument is 1 when this call owns the transaction and 0
					// otherwise. The session's IxsZmp, IxsLpc and TypAg follow the reason.
					hproc.SetInParams(
						 SessionInfo.LogPorCislo
						, new GInt16((short)(newTransaction ? 1 : 0))
						, ixp
						, datZmena
						, duvod
						, SessionInfo.IxsZmp
						, SessionInfo.IxsLpc
						, SessionInfo.TypAg
					);
					hproc.Execute();
					if (newTransaction)
					{
						this.Database.Commit();
					}
				}
				catch (GFatalSplException ex)
				{
					this.Database.Rollback();
					throw new GWflServerException(ErrNum.newId(21900601), 23400026, new Exception(hproc.o_lok_err.Trimmed, ex), new string[] { ixp.BaseValueTrimmed });
				}
				catch (GNonFatalSplException ex)
				{
					this.Database.Rollback();
					throw new GNonFatalException(ErrNum.newId(21900602), 23400000, new Exception(hproc.o_lok_err.Trimmed, ex), new object[] { ex.UserErrorText });
				}
				catch (Exception ex)
				{
					Database.Rollback();
					// Unexpected errors reuse the message number that StopRedistribuce uses, with
					// an id of their own.
					throw new GWflServerException(ErrNum.newId(21900603), 23400026, ex, new string[] { ixp.BaseValueTrimmed });
				}
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return hproc.o_dat_zmena;
		}


		public IGGroupResult HromadneOdmitnutiRedistribuce(GString duvod, GIxpDatZmena[] pisemnosti)
		{
			// Forwards the reason and the whole array of document and change-date pairs with
			// newTransaction true.
			return HromadneOdmitnutiRedistribuce(duvod, pisemnosti, true);
		}

		#endregion
	}
}
