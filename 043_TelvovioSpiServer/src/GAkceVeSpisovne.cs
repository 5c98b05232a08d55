/*
 * Carries out archive-office actions through stored-procedure wrappers and direct SQL: lending,
 * package hand-over and storage, loss, shredding marks and years, metadata deletion,
 * spitdel-driven physical file deletion and checks before SIP generation. Most operations come as
 * a trio: an explicit interface member calls the public method with newTransaction true, and that
 * method wraps a private Trans_ or Trans_Commit_ worker in reinit, commit, rollback and disconnect
 * steps; in-process callers pass false to join the running transaction. Workers validate input,
 * run a gspg_ procedure keyed by the session's LogPorCislo, and turn its negative error outputs
 * into GNonFatalException. Two cached database parameters and two deletion counters are the only
 * instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Obsahuje komplexní akce prováděné ve spisovně, které nejsou vázány na určitý typ zpracovávané entity.
	/// </summary>
	public class GAkceVeSpisovne : GSpiServerBase, IGAkceVeSpisovne
	{
		/// <summary>
		/// Resource lookups for the SIP state messages pass this assembly so GResources reads texts
		/// stored here; the property is evaluated on each access but always yields the same
		/// assembly.
		/// </summary>
		private static Assembly ThisAssembly => typeof(GAkceVeSpisovne).Assembly;

		/// <summary>
		/// Cache for SpiGduPrimar; GBoolean.Null marks "not yet read", so the database parameter is
		/// fetched at most once per instance.
		/// </summary>
		private GBoolean m_spigduPrimar = GBoolean.Null;

		/// <summary>
		/// True when the database parameter spi_gdu_primar equals 0, which is also the default
		/// passed to GetDatabaseParameter; Trans_KontrolaStavuGenerovaniSIP skips the external
		/// state check when this is false.
		/// </summary>
		private GBoolean SpiGduPrimar
		{
			get
			{
				if (m_spigduPrimar == GBoolean.Null)
				{
					// The comparison result is a bool cast to GBoolean, so after the first read
					// the field is never Null again and this branch is skipped on later calls.
					m_spigduPrimar = (GBoolean)(Configuration.GetDatabaseParameter("spi_gdu_primar", 0) == 0);
				}

				return m_spigduPrimar;
			}
		}

		/// <summary>
		/// Cache for SpiNapojGdu; GInt16.Null means the parameter has not been loaded yet.
		/// </summary>
		private GInt16 m_SpiNapojGdu = GInt16.Null;

		/// <summary>
		/// Value of the database parameter spi_napoj_gdu with default 0; a value of 0 makes
		/// Trans_KontrolaStavuGenerovaniSIP answer Dotaz without looking at the external state.
		/// </summary>
		private GInt16 SpiNapojGdu
		{
			get
			{
				if (m_SpiNapojGdu.IsNull)
				{
					// Read once and kept; later calls return the cached value even if the
					// parameter changes in the database during this instance's life.
					m_SpiNapojGdu = new GInt16(Configuration.GetDatabaseParameter("spi_napoj_gdu", 0));
				}

				return m_SpiNapojGdu;
			}
		}

		/// <summary>
		/// Generování SIP
		/// </summary>
		/// <returns>Výsledek kontroly</returns>
		public GResultDto KontrolaGenerovaniSIP()
		{
			// Delegates straight to a GGenerovaniSIP server built through CreateServer; no
			// transaction or exception wrapping happens here, so errors from that server pass
			// through unchanged.
			return CreateServer<GGenerovaniSIP>(null).KontrolaGenerovaniSIP();
		}

		/// <summary>
		/// Promaže pracovní tabulku spitkon.
		/// </summary>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23900293, 23420069)]
		public void PromazSpitkon(bool newTransaction = false)
		{
			// Same transaction pattern as the public methods below: with newTransaction true it
			// reinitialises the server context, commits after the worker and rolls back on any
			// failure; with false it runs inside the caller's transaction and leaves commit and
			// rollback to the caller.
			try
			{
				if (newTransaction)
				{
					// Reinitialising happens only for a standalone call; doing it when nested
					// inside another method here would disturb that caller's open work.
					ReinitServerContext();
				}

				Trans_Commit_PromazSpitkon();

				if (newTransaction)
				{
					// Commit comes only after the worker returned, so a worker exception skips it
					// and lands in a catch block that rolls back.
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					// GException and its subtypes, GNonFatalException included, are rethrown
					// unchanged so their message numbers reach the client.
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				// Any other exception is wrapped with the same number pair as the
				// GTransactionException attribute on this method; when changing one, change both.
				throw new GException(23900293, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					// Runs on success and failure alike, so a standalone call always releases its
					// connection; with newTransaction false the caller keeps it.
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Promaže pracovní tabulku spitkon.
		/// </summary>
		[GTransactionException(23900293, 23420069)]
		void IGAkceVeSpisovne.PromazSpitkon()
		{
			// Interface callers always get a self-contained transaction.
			PromazSpitkon(true);
		}

		/// <summary>
		/// Clears this session's rows of the spitkon working table through gspg_del_spitkon_01,
		/// keyed by LogPorCislo with a zero second argument like every procedure call in this
		/// class.
		/// </summary>
		[GTransactionException(23900293, 23420069)]
		private void Trans_Commit_PromazSpitkon()
		{
			try
			{
				var l_oProc = new gspg_del_spitkon_01(Database);
				l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0));
				l_oProc.Execute();

				if (l_oProc.v_sql_err.Value < 0)
				{
					// A negative v_sql_err becomes a non-fatal error carrying the procedure's
					// trimmed message; the first catch below lets it pass on untouched.
					throw new GNonFatalException(l_oProc.v_err_txt.Trim());
				}
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Other failures are rethrown only when IsVyvoj is set; otherwise they are logged
				// at debug level and the method returns normally, so a standalone wrapper still
				// commits.
				if (IsVyvoj)
				{
					throw;
				}

				Log.Debug("PromazSpitkon 23900651 ERROR:  " + e.Message);
			}
		}

		/* Vazba na funkční správu */

		GString IGAkceVeSpisovne.PodatZadostOVypujceniZeSpisovny(GEntitaKVypujceniInfoDto _model)
		{
			// Interface entry point; starts its own transaction.
			return PodatZadostOVypujceniZeSpisovny(_model, true);
		}

		/// <summary>
		/// Unlike most wrappers here, non-G exceptions are converted with GetUnexpectedException
		/// rather than a fixed message pair.
		/// </summary>
		public GString PodatZadostOVypujceniZeSpisovny(GEntitaKVypujceniInfoDto _model, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var l_oResult = Trans_Commit_PodatZadostOVypujceniZeSpisovny(_model);

				if (newTransaction)
				{
					Commit();
				}
				return l_oResult;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Turns a lending request model into a lending call: requires a reason, then writes
		/// ixs_obj, zadanka and rezim into the model's own vypujceniInfo, so the caller's object is
		/// changed, and lends through VypujcitZeSpisovny with newTransaction false so both steps
		/// share one transaction. Example: typObjektu spis gives rezim 2, any other type gives 1.
		/// The result is the o_ixs_vyl output of the lending procedure.
		/// </summary>
		public GString Trans_Commit_PodatZadostOVypujceniZeSpisovny(GEntitaKVypujceniInfoDto _model)
		{
			// An empty or missing reason is refused before the model is touched.
			if (_model.vypujceniInfo.duvod.IsNullOrEmpty)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920055));
			}

			_model.vypujceniInfo.ixs_obj = _model.ixs;
			_model.vypujceniInfo.zadanka = true;
			_model.vypujceniInfo.rezim = new GInt16(_model.typObjektu == TypWflObjektu.spis ? 2 : 1);
			return VypujcitZeSpisovny(_model.vypujceniInfo, false);
		}

		[GTransactionException(23400330, 23420067)]
		GString IGAkceVeSpisovne.VypujcitZeSpisovny(GVypujceniDto _dto)
		{
			// Interface entry point running the lending in its own transaction.
			return VypujcitZeSpisovny(_dto, true);
		}

		/// <summary>
		/// Standalone or nested entry to lending; with newTransaction true, errors other than
		/// GException become GException 23400330/23420067.
		/// </summary>
		[GTransactionException(23400330, 23420067)]
		public GString VypujcitZeSpisovny(GVypujceniDto _dto, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var l_oResult = Trans_Commit_VypujcitZeSpisovny(_dto);

				if (newTransaction)
				{
					Commit();
				}
				return l_oResult;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400330, 23420067, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Validates a lending DTO, resolves the archive and runs gspg_vyp_ze_spi_04, returning its
		/// o_ixs_vyl output. Checks stop at the first failure, each with its own message number.
		/// </summary>
		[GTransactionException(23400330, 23420067)]
		private GString Trans_Commit_VypujcitZeSpisovny(GVypujceniDto _dto)
		{
			if (_dto.ixs_obj == null)
			{
				throw new GArgumentNullException(23400329);
			}
			if (_dto.priz_sub_vyp == null)
			{
				throw new GArgumentNullException(23400332);
			}
			// priz_sub_vyp 1 needs both ixs_su and ixs_fun; 2 needs ixs_esu; any other value adds
			// no requirement.
			if (_dto.priz_sub_vyp.Value == 1)
			{
				if (_dto.ixs_su.IsNullOrEmpty || _dto.ixs_fun.IsNullOrEmpty)
				{
					throw new GArgumentNullException(23400322);
				}
			}
			if (_dto.priz_sub_vyp.Value == 2 && _dto.ixs_esu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400333);
			}
			// rezim may be a null reference or hold a database null; both are refused.
			if (_dto.rezim == null || _dto.rezim.IsNull)
			{
				throw new GArgumentNullException(23400331);
			}

			// An explicit ixs_spi wins; otherwise the current archive is used, and if neither
			// exists the call fails with 23900052.
			GString l_oIxsSpi = _dto.ixs_spi;
			if (l_oIxsSpi.IsNullOrEmpty)
			{
				l_oIxsSpi = AktualniSpisovna;
			}
			if (l_oIxsSpi.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900052);
			}

			var l_oProc = new gspg_vyp_ze_spi_04(Database);
			// Arguments are positional and must keep the procedure's parameter order. zadanka is
			// sent as 1 unless it compares equal to false, so a request built by
			// Trans_Commit_PodatZadostOVypujceniZeSpisovny always sends 1.
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), l_oIxsSpi, _dto.ixs_obj, _dto.priz_sub_vyp, _dto.ixs_su, _dto.ixs_fun,
				_dto.ixs_esu, _dto.lic_zast, _dto.por_zast, _dto.dat_vraceni, _dto.duvod, _dto.rezim,
				new GInt16(_dto.zadanka != false ? 1 : 0), _dto.s_fyz, _dto.s_ele);
			l_oProc.Execute();

			// Only a negative o_sql_err counts as failure; zero or positive lets the result
			// through.
			if (l_oProc.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_txt.Trim());
			}

			return l_oProc.o_ixs_vyl;
		}

		/// <summary>
		/// Interface entry point; approves in its own transaction.
		/// </summary>
		[GTransactionException(23900492, 23420067)]
		void IGAkceVeSpisovne.SchvalitZadostOVypujcku(GString _ixsVyl)
		{
			SchvalitZadostOVypujcku(_ixsVyl, true);
		}

		/// <summary>
		/// Approves a lending request by running AkceSVypujckou with the schvaleniZadosti action.
		/// </summary>
		[GTransactionException(23900492, 23420067)]
		public void SchvalitZadostOVypujcku(GString _ixsVyl, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_SchvalitZadostOVypujcku(_ixsVyl);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900492, 23420067, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Only a null reference is checked here; an empty or database-null id goes on and is
		/// refused by Trans_Commit_AkceSVypujckou with 23400463.
		/// </summary>
		[GTransactionException(23900492, 23420067)]
		private void Trans_Commit_SchvalitZadostOVypujcku(GString _ixsVyl)
		{
			if (_ixsVyl == null)
			{
				throw new GArgumentNullException(23900493, "ixsVyl");
			}

			// newTransaction false keeps the action inside this method's transaction; no reason
			// text is sent for an approval.
			AkceSVypujckou(_ixsVyl, TypAkceSVypujckami.schvaleniZadosti, GString.Null, false);
		}

		[GTransactionException(23900495, 23420067)]
		void IGAkceVeSpisovne.ZamitnoutZadostOVypujcku(GString _ixsVyl, GString _duvod)
		{
			ZamitnoutZadostOVypujcku(_ixsVyl, _duvod, true);
		}

		/// <summary>
		/// Rejects a lending request; same transaction handling as SchvalitZadostOVypujcku with its
		/// own message pair.
		/// </summary>
		[GTransactionException(23900495, 23420067)]
		public void ZamitnoutZadostOVypujcku(GString _ixsVyl, GString _duvod, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZamitnoutZadostOVypujcku(_ixsVyl, _duvod);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900495, 23420067, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Rejection hands the caller's reason text to the lending action; the reason itself is not
		/// validated here.
		/// </summary>
		[GTransactionException(23900495, 23420067)]
		private void Trans_Commit_ZamitnoutZadostOVypujcku(GString _ixsVyl, GString _duvod)
		{
			if (_ixsVyl == null)
			{
				throw new GArgumentNullException(23900494, "ixsVyl");
			}

			AkceSVypujckou(_ixsVyl, TypAkceSVypujckami.zamitnutiZadosti, _duvod, false);
		}

		/* Vazba na Generovani SIP */

		[GTransactionException(23900448, 23420069)]
		bool IGAkceVeSpisovne.JeEntitaVhodnaKNacteniDatZNDA(GString _ixp)
		{
			return JeEntitaVhodnaKNacteniDatZNDA(_ixp, true);
		}

		[GTransactionException(23900448, 23420069)]
		public bool JeEntitaVhodnaKNacteniDatZNDA(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_JeEntitaVhodnaKNacteniDatZNDA(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900448, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		bool IGAkceVeSpisovne.GenerovatSIPDleStavuGenerovani(GString ixp)
		{
			return GenerovatSIPDleStavuGenerovani(ixp, true);
		}

		/// <summary>
		/// Read-only; standalone calls only reinitialise and disconnect, and unexpected errors go
		/// through GetUnexpectedException.
		/// </summary>
		public bool GenerovatSIPDleStavuGenerovani(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GenerovatSIPDleStavuGenerovani(ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		GResultDto IGAkceVeSpisovne.KontrolaStavuGenerovaniSIP(GString ixp)
		{
			return KontrolaStavuGenerovaniSIP(ixp, true);
		}

		/// <summary>
		/// Read-only wrapper around the SIP state check, with the same handling as
		/// GenerovatSIPDleStavuGenerovani.
		/// </summary>
		public GResultDto KontrolaStavuGenerovaniSIP(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_KontrolaStavuGenerovaniSIP(ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Builds a GGenerovaniSIP directly with new rather than CreateServer and hands the request
		/// over without transaction handling.
		/// </summary>
		public GGenerovaniSIPResponseDto GenerovatSIP(GGenerovaniSIPReguestDto _imputDto)
		{
			return new GGenerovaniSIP().GenerovatSIP(_imputDto);
		}
		/// <summary>
		/// Same for metadata deletion through GMazaniMetadat.
		/// </summary>
		public GResponseBaseDto MazatMetadata(GMazaniMetadatReguestDto _imputDto)
		{
			return new GMazaniMetadat()
				   .MazatMetadata(_imputDto);
		}
		/// <summary>
		/// Zjistí, zda je entita evidována ve spisovně a lze k ní načíst data
		/// </summary>
		/// <returns></returns>
		[GTransactionException(23900448, 23420069)]
		private bool Trans_JeEntitaVhodnaKNacteniDatZNDA(GString _ixp)
		{
			// Requires a non-empty ixp; the count below answers true when one or more vas.spivzup
			// rows carry that ixp.
			if (_ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900449);
			}

			var l_iVysledek = Database.SQL.SelectCount("SELECT Count(*) FROM vas.spivzup WHERE ixp = ?", _ixp);
			bool l_oOk = l_iVysledek > 0;
			return l_oOk;
		}
		/// <summary>
		/// Decides whether SIP generation may go ahead by running the state check in the current
		/// context. It is true when the check found nothing to check (Dotaz) or ended with an info
		/// box, which happens for the Neurceno and NotImplemented states. Example: state Waiting
		/// yields a dotaz box with DotazVysledek and so false; an error thrown by the check
		/// propagates.
		/// </summary>
		private bool Trans_GenerovatSIPDleStavuGenerovani(GString ixp)
		{
			bool l_oOk = false;
			var l_oResult = KontrolaStavuGenerovaniSIP(ixp, false);
			if (l_oResult.TypVysledkuOperace == TypVysledkuOperace.Dotaz)
			{
				l_oOk = true;
			}
			else if(l_oResult.TypMessageBox ==  TypMessageBox.info)
			{
				l_oOk = true;
			}
			return l_oOk;
		}

		/// <summary>
		/// Classifies the SIP state of one entity. It starts at Provedeno and drops to Dotaz when
		/// there is no spivzup row, no ixb_sip, an ixb_sip listed by IGSpiCommon.GetNulakySIP, or
		/// the GDU parameters switch the check off; only a surviving Provedeno reads stav_ext_spi
		/// and may produce a message box with DotazVysledek.
		/// </summary>
		private GResultDto Trans_KontrolaStavuGenerovaniSIP(GString ixp)
		{
			var l_oResult = new GResultDto();
			try
			{
				Log.Debug("KontrolaPredGenerovanimSIP 23900585/1 ixp: {0}", ixp);
				l_oResult.TypVysledkuOperace = TypVysledkuOperace.Provedeno;

				// newTransaction false keeps the detail read in this context.
				var dt = CreateServer<GDetSpivzup>(null).GetDetailSpivzup(ixp, false);
				// More than one detail row for one ixp is an error rather than a reason to pick
				// one.
				if (dt.Rows.Count > 1)
				{
					throw new GNonFatalException("ERROR 23900584");
				}
				else if (dt.Rows.Count == 0)
				{
					l_oResult.TypVysledkuOperace = TypVysledkuOperace.Dotaz; //neni co kontrolovat a pridelovat SIP
				}
				else
				{
					var l_row = dt[0];
					if (l_row.ixb_sip.IsNullOrEmpty)
					{
						l_oResult.TypVysledkuOperace = TypVysledkuOperace.Dotaz; //neni co kontrolovat a pridelovat SIP
					}
					else if (IGSpiCommon.GetNulakySIP().Contains(l_row.ixb_sip))
					{
						l_oResult.TypVysledkuOperace = TypVysledkuOperace.Dotaz; //neni co kontrolovat a pridelovat SIP
					}
				}

				if (l_oResult.TypVysledkuOperace == TypVysledkuOperace.Provedeno)
				{
					// With spi_napoj_gdu at its default 0 this branch always applies, so the
					// switch below runs only when spi_napoj_gdu is non-zero and spi_gdu_primar is
					// 0.
					if (SpiNapojGdu == 0 || SpiGduPrimar == (GBoolean)false)
					{
						Log.Debug("KontrolaPredGenerovanimSIP 23900585/2 SpiNapojGdu: {0}, SpiGduPrimar: {1}",
								  SpiNapojGdu, SpiGduPrimar);
						l_oResult.TypVysledkuOperace = TypVysledkuOperace.Dotaz; //neni co kontrolovat a pridelovat SIP
					}
				}


				Log.Debug("KontrolaPredGenerovanimSIP 23900585/3 ixp: {0}", ixp);
				// Reaching Provedeno here implies exactly one detail row, so dt[0] exists.
				if (l_oResult.TypVysledkuOperace == TypVysledkuOperace.Provedeno)
				{
					// stav_ext_spi is cast straight to SpicsexEnum; values the switch does not
					// list fall to default and give plain Dotaz.
					var l_oStav = (SpicsexEnum)dt[0].stav_ext_spi.Value;
					Log.Debug("KontrolaPredGenerovanimSIP 23900585/31 ixp: {0}, l_oStav: {1}", ixp, l_oStav.ToString());
					switch (l_oStav)
					{
						// Undetermined and not-implemented states produce an info box naming the
						// ixp; Trans_GenerovatSIPDleStavuGenerovani then allows generation.
						case SpicsexEnum.Neurceno:
						case SpicsexEnum.NotImplemented:
							l_oResult.TypMessageBox = TypMessageBox.info;
							l_oResult.Info = GResources.GetResourceText(ThisAssembly, 23920082, ixp);
							l_oResult.TypVysledkuOperace = TypVysledkuOperace.DotazVysledek;
							break;
						// Waiting produces a question box, which
						// Trans_GenerovatSIPDleStavuGenerovani treats as not allowed.
						case SpicsexEnum.Waiting:
							l_oResult.TypMessageBox = TypMessageBox.dotaz;
							l_oResult.Info = GResources.GetResourceText(ThisAssembly, 23920081, true);
							l_oResult.TypVysledkuOperace = TypVysledkuOperace.DotazVysledek;
							break;
						default:
							l_oResult.TypVysledkuOperace = TypVysledkuOperace.Dotaz;
							break;
					}
				}
				Log.Debug("KontrolaPredGenerovanimSIP 23900585/4 ixp: {0}", ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Non-G errors are wrapped with a fixed pair; GExceptions, including the row-count
				// error, pass unchanged.
				throw new GException(23100169, 23920080, e);
			}

			return l_oResult;
		}

		/// <summary>
		/// Public but not on the interface; reads the dat_mpd value of the wflhixb row with the
		/// given ixb.
		/// </summary>
		public GDateTime GetDatumGenerovaniSIP(GString ixb_sip, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetDatumGenerovaniSIP(ixb_sip);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		private GDateTime Trans_GetDatumGenerovaniSIP(GString ixb_sip)
		{
			var l_oResult = new GDateTime();
			// The SelectImmediate result is not checked, so with no matching row the caller gets
			// the GDateTime constructed above.
			Database.SQL.SelectImmediate("SELECT wflhixb.dat_mpd FROM vas.wflhixb wflhixb WHERE wflhixb.ixb = ?", ixb_sip, l_oResult);
			return l_oResult;
		}

		/// <summary>
		/// Maps an ixb to a state: a non-empty id not listed by IGSpiCommon.GetNulakySIP gives
		/// Dotaz, while null, empty or listed ids give DotazVysledek.
		/// </summary>
		private TypVysledkuOperace GetStavGenerovaniSIP(GString ixb_sip)
		{
			var l_oOk = TypVysledkuOperace.DotazVysledek;
			if (ixb_sip != null && !ixb_sip.IsNullOrEmpty && !IGSpiCommon.GetNulakySIP().Contains(ixb_sip))
			{
				l_oOk = TypVysledkuOperace.Dotaz;
			}
			return l_oOk;
		}

		/// <summary>
		/// Interface entry point; runs the repeated deletion in its own transaction.
		/// </summary>
		[GTransactionException(23900434, 23420067)]
		void IGAkceVeSpisovne.ZnovuSmazatEntity(GNeaktivDokSpisDto _dto, GDbParamsZnovuSmazani _params)
		{
			ZnovuSmazatEntity(_dto, _params, true);
		}

		/// <summary>
		/// Znovu smaže metadata předané entity.
		/// </summary>
		/// <param name="_dto">Entita (spis, zaslaný dokument, dokument prac. oběhu).</param>
		/// <param name="_params">Parametry mazání.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23900434, 23420067)]
		public void ZnovuSmazatEntity(GNeaktivDokSpisDto _dto, GDbParamsZnovuSmazani _params, bool newTransaction = false)
		{
			// Repeats metadata deletion for one entity; same transaction handling with message
			// pair 23900434/23420067.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZnovuSmazatEntity(_dto, _params);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900434, 23420067, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Validates the parameters and the entity, then runs gspg_del_priixp_03 with the current
		/// archive, entity fields and every deletion switch from _params. _params is dereferenced
		/// first, so a null _params fails with a NullReferenceException that the wrapper turns into
		/// GException.
		/// </summary>
		[GTransactionException(23900434, 23420067)]
		private void Trans_Commit_ZnovuSmazatEntity(GNeaktivDokSpisDto _dto, GDbParamsZnovuSmazani _params)
		{
			if (_params.gin_del_agendpr == null || _params.gin_del_agendpr.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900430);
			}
			if (_dto == null)
			{
				throw new GArgumentNullException(23900431);
			}
			if (_dto.ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900432);
			}

			// This operation needs a current archive and has no fallback, unlike lending.
			GString l_oAktSpi = AktualniSpisovna;
			if (l_oAktSpi.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900433);
			}

			var l_oProc = new gspg_del_priixp_03(Database);
			var l_oPriznak0 = new GInt16(0);
			var l_oPriznak1 = new GInt16(1);

			// Null references in these three fields are replaced by their typed Null values so the
			// procedure receives database nulls; this writes back into the caller's DTO.
			if (_dto.ixs_spi == null)
			{
				_dto.ixs_spi = GString.Null;
			}
			if (_dto.status_pis == null)
			{
				_dto.status_pis = GInt16.Null;
			}
			if (_dto.priz_neevid == null)
			{
				_dto.priz_neevid = GInt16.Null;
			}

			// Argument order must match the procedure; the constant 1 and the trailing 0 and 1
			// flags are the same on every call.
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), l_oAktSpi, _dto.ixp, _dto.dat_zmena, _dto.ixs_spi,
				_dto.typ_duv_del, _dto.status_pis, _dto.priz_neevid, _dto.priz_spis, new GInt16(1),
				_params.spi_del_trans_l, _params.gin_del_wflsepx, _params.gin_del_wfldprj, _params.gin_del_wflspio,
				_params.gin_del_wflvpis, _params.gin_del_wflvspe, _params.gin_del_sslspid, _params.gin_del_ginsvla,
				_params.gin_del_dalsi, _params.gin_del_agendpr, l_oPriznak0, l_oPriznak1);
			l_oProc.Execute();

			if (l_oProc.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for accepting a package.
		/// </summary>
		[GTransactionException(23400353, 23420069)]
		void IGAkceVeSpisovne.PridelitBalikSpisovne(GString ixsBaliku, GString ixsSpiDo, GDateTime datZmena)
		{
			PridelitBalikSpisovne(ixsBaliku, ixsSpiDo, datZmena, true);
		}

		/// <summary>
		/// Zpracuje pøíjem balíkù do spisovny.
		/// </summary>
		/// <param name="ixsBaliku">Balík, který je pøijímán.</param>
		/// <param name="ixsSpiDo">Spisovna, která pøebírá balík.</param>
		/// <param name="datZmena">Datum zmìny balíku.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400353, 23420069)]
		public void PridelitBalikSpisovne(GString ixsBaliku, GString ixsSpiDo, GDateTime datZmena, bool newTransaction = false)
		{
			// Accepts a package into an archive; same wrapper pattern with 23400353/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_PridelitBalikSpisovne(ixsBaliku, ixsSpiDo, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400353, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// All three inputs are required; the procedure gets the current archive as source,
		/// ixsSpiDo as target and an empty string after them.
		/// </summary>
		[GTransactionException(23400353, 23420069)]
		private void Trans_Commit_PridelitBalikSpisovne(GString ixsBaliku, GString ixsSpiDo, GDateTime datZmena)
		{
			if (ixsBaliku.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400349);
			}
			if (ixsSpiDo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400350);
			}
			if (datZmena.IsNull)
			{
				throw new GArgumentNullException(23400352);
			}

			var l_oProc = new gspg_pred_zup_01(Database);
			// new GString(string.Empty) is sent rather than a Null value, so the procedure sees an
			// empty text, not a database null.
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsBaliku, AktualniSpisovna, ixsSpiDo, new GString(string.Empty), datZmena);
			l_oProc.Execute();

			if (l_oProc.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for cancelling a package acceptance.
		/// </summary>
		[GTransactionException(23400500, 23420069)]
		void IGAkceVeSpisovne.ZrusitPrideleniBalikuSpisovne(GString ixsBaliku, GDateTime datZmena)
		{
			ZrusitPrideleniBalikuSpisovne(ixsBaliku, datZmena, true);
		}

		/// <summary>
		/// Zprovede zrušení pøíjmu balíkù do spisovny.
		/// </summary>
		/// <param name="ixsBaliku">Balík, kterému bude zruen jeho pøíjem.</param>
		/// <param name="datZmena">Datum zmìny balíku.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400500, 23420069)]
		public void ZrusitPrideleniBalikuSpisovne(GString ixsBaliku, GDateTime datZmena, bool newTransaction = false)
		{
			// Cancels a package acceptance; message pair 23400500/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZrusitPrideleniBalikuSpisovne(ixsBaliku, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400500, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Needs the package and the change date; the archive always comes from the session's
		/// current archive.
		/// </summary>
		[GTransactionException(23400500, 23420069)]
		private void Trans_Commit_ZrusitPrideleniBalikuSpisovne(GString ixsBaliku, GDateTime datZmena)
		{
			if (ixsBaliku.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400501);
			}
			if (datZmena.IsNull)
			{
				throw new GArgumentNullException(23400502);
			}

			var l_oProc = new gspg_storpre_zup_01(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsBaliku, AktualniSpisovna, datZmena);
			l_oProc.Execute();

			if (l_oProc.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for the check before hand-over.
		/// </summary>
		[GTransactionException(23400389, 23420069)]
		void IGAkceVeSpisovne.KontrolaPredPredanim(GString ixsBaliku, GString ixsSUOd, GString ixsFunOd)
		{
			KontrolaPredPredanim(ixsBaliku, ixsSUOd, ixsFunOd, true);
		}

		/// <summary>
		/// Provede kontrolu pøed pøedáním balíku.
		/// </summary>
		/// <param name="ixsBaliku">Balík, pro který je kontrola prováděna.</param>
		/// <param name="ixsSUOd">SU, který balík pøedává.</param>
		/// <param name="ixsFunOd">Funkce, která balík pøedává.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400389, 23420069)]
		public void KontrolaPredPredanim(GString ixsBaliku, GString ixsSUOd, GString ixsFunOd, bool newTransaction = false)
		{
			// Runs the check before hand-over; although it only checks, it follows the commit and
			// rollback pattern because its worker is a Trans_Commit_ method.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_KontrolaPredPredanim(ixsBaliku, ixsSUOd, ixsFunOd);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400389, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Only a database-null package id is refused here; an empty one reaches the procedure, and
		/// the handing unit and function may be null.
		/// </summary>
		[GTransactionException(23400389, 23420069)]
		private void Trans_Commit_KontrolaPredPredanim(GString ixsBaliku, GString ixsSUOd, GString ixsFunOd)
		{
			if (ixsBaliku.IsNull)
			{
				throw new GArgumentNullException(23400386);
			}

			var l_oProc = new gspg_konzup_pre_01(Database);
			// The flag is 1 only when the spi_rp_uzavreni parameter reads ANO in any letter case;
			// the default NE and any other text give 0.
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsBaliku, ixsSUOd, ixsFunOd, AktualniSpisovna, SessionInfo.IxsFun,
				new GInt32(Configuration.GetDatabaseParameter("spi_rp_uzavreni", "NE").ToUpper() == "ANO" ? 1 : 0));
			l_oProc.Execute();

			// Two error channels: o_sql_err exactly -999 gives a non-fatal error with the
			// procedure text; a negative o_err_code gives GException 23400390/23920045 with ": "
			// and the text. Example: o_sql_err -1 with o_err_code 0 raises nothing.
			if (l_oProc.o_sql_err.Value == -999)
			{
				throw new GNonFatalException(l_oProc.o_err_txt.Trim());
			}
			if (l_oProc.o_err_code < 0)
			{
				throw new GException(23400390, 23920045, new GString(": ") + l_oProc.o_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for changing a package's storage place.
		/// </summary>
		[GTransactionException(23400486, 23420069)]
		void IGAkceVeSpisovne.ZmenaUloznehoMista(GString ixsBaliku, GUlozeniDto umisteni, GDateTime datZmena)
		{
			ZmenaUloznehoMista(ixsBaliku, umisteni, datZmena, true);
		}

		/// <summary>
		/// Zpracuje zmìnu nového místa uložení balíku.
		/// </summary>
		/// <param name="ixsBaliku">Balík, na který se úkon aplikuje.</param>
		/// <param name="umisteni">Údaje o novém umístìní.</param>
		/// <param name="datZmena">Datum zmìny entity.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400486, 23420069)]
		public void ZmenaUloznehoMista(GString ixsBaliku, GUlozeniDto umisteni, GDateTime datZmena, bool newTransaction = false)
		{
			// Moves a package to new storage; pair 23400486/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZmenaUloznehoMista(ixsBaliku, umisteni, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400486, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Requires a non-null package id and location DTO; every location field is passed on as
		/// given, together with GetKonVolUlm().
		/// </summary>
		[GTransactionException(23400486, 23420069)]
		private void Trans_Commit_ZmenaUloznehoMista(GString ixsBaliku, GUlozeniDto umisteni, GDateTime datZmena)
		{
			if (ixsBaliku.IsNull)
			{
				throw new GArgumentNullException(23400487);
			}
			if (umisteni == null)
			{
				throw new GArgumentNullException(23400488);
			}

			var l_oProc = new gspg_zmulm_zup_03(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsBaliku, AktualniSpisovna, umisteni.ixs_ulm, umisteni.umisteni,
				umisteni.police, umisteni.paprsek, umisteni.bm_pos, umisteni.bm, umisteni.kubatura, umisteni.vaha, datZmena, GetKonVolUlm());
			l_oProc.Execute();

			if (l_oProc.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for taking a package out of storage.
		/// </summary>
		[GTransactionException(23400490, 23420069)]
		void IGAkceVeSpisovne.VyjmutiZUloznehoMista(GString ixsBaliku, GDateTime datZmena)
		{
			VyjmutiZUloznehoMista(ixsBaliku, datZmena, true);
		}

		/// <summary>
		/// Vybere balík z úloženého místa do normálního stavu.
		/// </summary>
		/// <param name="ixsBaliku">Balík, který bude vyjmut.</param>
		/// <param name="datZmena">Datum zmìny balíku.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400490, 23420069)]
		public void VyjmutiZUloznehoMista(GString ixsBaliku, GDateTime datZmena, bool newTransaction = false)
		{
			// Takes a package out of storage; pair 23400490/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_VyjmutiZUloznehoMista(ixsBaliku, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400490, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Uses the same procedure as the storage change but sends every location value as null, so
		/// only package, archive, change date and GetKonVolUlm() carry values.
		/// </summary>
		[GTransactionException(23400490, 23420069)]
		private void Trans_Commit_VyjmutiZUloznehoMista(GString ixsBaliku, GDateTime datZmena)
		{
			if (ixsBaliku.IsNull)
			{
				throw new GArgumentNullException(23400495);
			}

			var l_oProc = new gspg_zmulm_zup_03(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsBaliku, AktualniSpisovna, GString.Null, GString.Null, GString.Null,
				GString.Null, GDecimal.Null, GDecimal.Null, GDecimal.Null, GDecimal.Null, datZmena, GetKonVolUlm());
			l_oProc.Execute();

			if (l_oProc.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for bringing back a lost item.
		/// </summary>
		[GTransactionException(23400477, 23420063)]
		void IGAkceVeSpisovne.VratitZtracenyZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena)
		{
			VratitZtracenyZeSpisovny(ixs, rezim, datZmena, true);
		}

		/// <summary>
		/// Pøevede ztracený dokument nebo soubor do normálního stavu.
		/// </summary>
		/// <param name="ixs">Balík, dokument nebo soubor, který bude vrácen.</param>
		/// <param name="rezim">Typ zpracovávané entity.</param>
		/// <param name="datZmena">Datum zmìny entity.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400477, 23420063)]
		public void VratitZtracenyZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena, bool newTransaction = false)
		{
			// Brings a lost item back; pair 23400477/23420063.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_VratitZtracenyZeSpisovny(ixs, rezim, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400477, 23420063, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// ixs, rezim and change date are all required; the procedure runs for the current archive.
		/// </summary>
		[GTransactionException(23400477, 23420063)]
		private void Trans_Commit_VratitZtracenyZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena)
		{
			if (ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400479);
			}
			if (rezim.IsNull)
			{
				throw new GArgumentNullException(23400480);
			}
			if (datZmena.IsNull)
			{
				throw new GArgumentNullException(23400481);
			}

			var l_oProc = new gspg_nalez_ztr_01(Database);
			// Arguments are positional: id, current archive, change date, then rezim.
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixs, AktualniSpisovna, datZmena, rezim);
			l_oProc.Execute();

			if (l_oProc.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for marking an item lost.
		/// </summary>
		[GTransactionException(23400499, 23420063)]
		void IGAkceVeSpisovne.ZtratitZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena)
		{
			ZtratitZeSpisovny(ixs, rezim, datZmena, true);
		}

		/// <summary>
		/// Pøevede normální dokument nebo soubor do ztraceného stavu.
		/// </summary>
		/// <param name="ixs">Balík, dokument nebo soubor, který bude pøevedena do ztraceného stavu.</param>
		/// <param name="rezim">Typ zpracovávané entity.</param>
		/// <param name="datZmena">Datum zmìny entity.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400499, 23420063)]
		public void ZtratitZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena, bool newTransaction = false)
		{
			// Marks an item as lost; pair 23400499/23420063.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZtratitZeSpisovny(ixs, rezim, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400499, 23420063, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Same shape as the return-from-loss worker, with its own messages and gspg_ztr_ze_spi_01,
		/// and the same argument order.
		/// </summary>
		[GTransactionException(23400499, 23420063)]
		private void Trans_Commit_ZtratitZeSpisovny(GString ixs, GInt16 rezim, GDateTime datZmena)
		{
			if (ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400496);
			}
			if (rezim.IsNull)
			{
				throw new GArgumentNullException(23400497);
			}
			if (datZmena.IsNull)
			{
				throw new GArgumentNullException(23400498);
			}

			var l_oProc = new gspg_ztr_ze_spi_01(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixs, AktualniSpisovna, datZmena, rezim);
			l_oProc.Execute();

			if (l_oProc.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point; runs the lending action in its own transaction.
		/// </summary>
		void IGAkceVeSpisovne.AkceSVypujckou(GString ixsVyp, TypAkceSVypujckami typAkce, GString _duvod)
		{
			AkceSVypujckou(ixsVyp, typAkce, _duvod, true);
		}

		/// <summary>
		/// Provede akci nad výpùjèkou.
		/// </summary>
		/// <param name="ixsVyp">Výpùjèka.</param>
		/// <param name="typAkce">Typ akce.</param>
		/// <param name="_duvod">Důvod akce.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		public void AkceSVypujckou(GString ixsVyp, TypAkceSVypujckami typAkce, GString _duvod, bool newTransaction = false)
		{
			// Runs an action on a lending record. It carries no GTransactionException attribute,
			// and unexpected errors go through GetUnexpectedException; approval and rejection call
			// it with newTransaction false.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_AkceSVypujckou(ixsVyp, typAkce, _duvod);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Sends the action as its enum number, a fixed 1, the reason and an archive: the current
		/// archive, or the session's IxsSu when there is none.
		/// </summary>
		private void Trans_Commit_AkceSVypujckou(GString ixsVyp, TypAkceSVypujckami typAkce, GString _duvod)
		{
			if (ixsVyp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400463);
			}

			var l_oProc = new gspg_vrac_do_spi_02(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsVyp, new GInt16((int)typAkce), new GInt16(1), _duvod,
				AktualniSpisovna.IsNullOrEmpty ? SessionInfo.IxsSu : AktualniSpisovna);
			l_oProc.Execute();

			// This procedure reports failure through o_err_code, not o_sql_err.
			if (l_oProc.o_err_code.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for changing the shredding mark.
		/// </summary>
		[GTransactionException(23400505, 23420063)]
		void IGAkceVeSpisovne.ZmenitSkartacniZnak(GString ixsZup, GString skartZnak, GDateTime datZmena)
		{
			ZmenitSkartacniZnak(ixsZup, skartZnak, datZmena, true);
		}

		/// <summary>
		/// Provede zmìnu skartaèní znaèky u entity.
		/// </summary>
		/// <param name="ixsZup">Ixp/ixs/ix avu nebo balíku.</param>
		/// <param name="skartZnak">Nová skartaèní znaèka.</param>
		/// <param name="datZmena">Datum zmìny entity.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400505, 23420063)]
		public void ZmenitSkartacniZnak(GString ixsZup, GString skartZnak, GDateTime datZmena, bool newTransaction = false)
		{
			// Changes an entity's shredding mark; pair 23400505/23420063.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZmenitSkartacniZnak(ixsZup, skartZnak, datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400505, 23420063, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Entity, new mark and change date are all required; failure is read from v_err_code.
		/// </summary>
		[GTransactionException(23400505, 23420063)]
		private void Trans_Commit_ZmenitSkartacniZnak(GString ixsZup, GString skartZnak, GDateTime datZmena)
		{
			if (ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400508);
			}
			if (skartZnak.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400506);
			}
			if (datZmena.IsNull)
			{
				throw new GArgumentNullException(23400507);
			}

			var l_oProc = new gspg_zmskz_zup_01(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsZup, AktualniSpisovna, skartZnak, datZmena);
			l_oProc.Execute();

			if (l_oProc.v_err_code.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_txt.Trim());
			}
		}

		/// <summary>
		/// Interface entry point for moving one entity.
		/// </summary>
		[GTransactionException(23400530, 23420063)]
		void IGAkceVeSpisovne.PremistitDokSpis(GString ixp, GString ixsZupOld, GString ixsZupNew)
		{
			PremistitDokSpis(ixp, ixsZupOld, ixsZupNew, true);
		}

		/// <summary>
		/// Pøemístí entitu do pøedaného balíku, na pøedanou spisovnu
		/// </summary>
		/// <param name="ixp">Pøemisovaná entita.</param>
		/// <param name="ixsZupOld">balík/spisovna, kde je pøemisovaná entita (staré)</param>
		/// <param name="ixsZupNew">balík/spisovna, kam pøemisujeme (nové)</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400530, 23420063)]
		public void PremistitDokSpis(GString ixp, GString ixsZupOld, GString ixsZupNew, bool newTransaction = false)
		{
			// Moves one entity between packages or archives; pair 23400530/23420063.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_PremistitDokSpis(ixp, ixsZupOld, ixsZupNew);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400530, 23420063, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Requires all three ids. Whether the old location is a package decides which archive is
		/// sent: the current archive for a package, otherwise the session's IxsSu.
		/// </summary>
		[GTransactionException(23400530, 23420063)]
		private void Trans_Commit_PremistitDokSpis(GString ixp, GString ixsZupOld, GString ixsZupNew)
		{
			if (ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400533);
			}
			if (ixsZupOld.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400531);
			}
			if (ixsZupNew.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400532);
			}

			bool l_bJeBalik;
			// GWflSpiCommon is created with new here, whereas the bulk version uses CreateServer;
			// both call JeBalik with newTransaction false.
			new GWflSpiCommon().JeBalik(ixsZupOld, out l_bJeBalik, false);

			var l_oProc = new gspg_zmen_do_zup_01(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsZupOld, ixsZupNew, l_bJeBalik ? AktualniSpisovna : SessionInfo.IxsSu);
			l_oProc.Execute();

			if (l_oProc.v_err_code.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_txt.Trim());
			}
		}

		/// <summary>
		/// Pøemístí entity do pøedaného balíku, na pøedanou spisovnu
		/// </summary>
		/// <param name="ixps">Pøemisované entity.</param>
		/// <param name="ixsZupOld">balík/spisovna, kde jsou pøemisované entity (staré)</param>
		/// <param name="ixsZupNew">balík/spisovna, kam pøemisujeme (nové)</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(32145041, 23420063)]
		public void PremistitDokSpisHromadne(GString[] ixps, GString ixsZupOld, GString ixsZupNew, bool newTransaction = false)
		{
			// Moves many entities in one transaction; pair 32145041/23420063.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_PremistitDokSpisHromadne(ixps, ixsZupOld, ixsZupNew);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(32145041, 23420063, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Bulk move: the array must not be null, but null or empty items are dropped and an empty
		/// array does nothing. The package status of the old location is looked up once for all
		/// items.
		/// </summary>
		[GTransactionException(32145041, 23420063)]
		private void Trans_Commit_PremistitDokSpisHromadne(GString[] ixps, GString ixsZupOld, GString ixsZupNew)
		{
			if (ixps == null)
			{
				throw new GArgumentNullException(32145038);
			}
			if (ixsZupOld.IsNullOrEmpty)
			{
				throw new GArgumentNullException(32145039);
			}
			if (ixsZupNew.IsNullOrEmpty)
			{
				throw new GArgumentNullException(32145040);
			}

			bool l_bJeBalik;
			CreateServer<GWflSpiCommon>(null).JeBalik(ixsZupOld, out l_bJeBalik, false);
			GString l_oIxsSpi = l_bJeBalik ? AktualniSpisovna : SessionInfo.IxsSu;

			GString[] l_aIxps = ixps.Where(ixp => ixp != null && !ixp.IsNullOrEmpty).ToArray();
			// Databases that pass this version test use gspg_zmen_do_zup_02, which takes an extra
			// last-item flag; others use the single-item procedure.
			bool l_bNovaVerze = ServerContext.TestMinDbVersion("524XXX002x37", "524XXX003x25");
			int l_iPocet = l_aIxps.Length;
			// l_iPosledni marks the final item. Example: three usable ids send the flags 0, 0, 1;
			// a single id sends 1.
			int l_iPosledni = l_iPocet - 1;

			for (int i = 0; i < l_iPocet; i++)
			{
				GString l_oIxp = l_aIxps[i];
				if (l_bNovaVerze)
				{
					var l_oProc = new gspg_zmen_do_zup_02(Database);
					l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), l_oIxp, ixsZupOld, ixsZupNew, l_oIxsSpi, new GInt16(i >= l_iPosledni ? 1 : 0));
					l_oProc.Execute();

					// The first failing item stops the loop; earlier moves stay in the transaction
					// and are undone by the wrapper's rollback when it owns the transaction.
					if (l_oProc.o_err_code.Value < 0)
					{
						throw new GNonFatalException(l_oProc.o_err_txt.Trim());
					}
				}
				else
				{
					var l_oProc = new gspg_zmen_do_zup_01(Database);
					l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), l_oIxp, ixsZupOld, ixsZupNew, l_oIxsSpi);
					l_oProc.Execute();

					if (l_oProc.v_err_code.Value < 0)
					{
						throw new GNonFatalException(l_oProc.v_err_txt.Trim());
					}
				}
			}
		}

		/// <summary>
		/// Interface entry point for refilling SSLTPRD.
		/// </summary>
		[GTransactionException(23400360, 23920046)]
		void IGAkceVeSpisovne.InsertSsltprd(GString[] pids)
		{
			InsertSsltprd(pids, true);
		}

		/// <summary>
		/// Zajistí aktualizaci tabulky SSLTPRD s daty pøedanými v parametru pids.
		/// </summary>
		/// <param name="pids">Pole s hodnotami x, které budou uloeny do tabulky SSLTPRD.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400360, 23920046)]
		public void InsertSsltprd(GString[] pids, bool newTransaction = false)
		{
			// Replaces the SSLTPRD rows; pair 23400360/23920046.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_InsertSsltprd(pids);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400360, 23920046, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Empties the table through GSsltprd.SmazVsechnyZaznamy first, then inserts one row per id
		/// with its array position. The delete runs before the null check, so a null array still
		/// clears the table before throwing; a standalone call rolls that back.
		/// </summary>
		[GTransactionException(23400360, 23920046)]
		private void Trans_Commit_InsertSsltprd(GString[] pids)
		{
			CreateServer<GSsltprd>(null).SmazVsechnyZaznamy(false);

			if (pids == null)
			{
				throw new GArgumentNullException(23400287);
			}

			for (int i = 0; i < pids.Length; i++)
			{
				var l_oBuilder = new GInsertUpdateBuilder();
				l_oBuilder.Add("log_por_cislo", LogPorCislo);
				l_oBuilder.Add("ixp", pids[i]);
				// poradi keeps the caller's order: ids [a, b] give rows (a, 0) and (b, 1). Items
				// are not filtered, so a null item is inserted as given.
				l_oBuilder.Add("poradi", new GInt16(i));
				// Column and value lists come from the builder, so values travel as bound
				// parameters.
				Database.SQL.Execute("INSERT INTO vas.ssltprd " + l_oBuilder.Insert + " VALUES " + l_oBuilder.Values, l_oBuilder.InParams);
			}
		}

		/// <summary>
		/// Interface entry point for refilling SPITSPI.
		/// </summary>
		[GTransactionException(23400621, 23420071)]
		void IGAkceVeSpisovne.InsertSpitspi(GString[] pids)
		{
			InsertSpitspi(pids, true);
		}

		/// <summary>
		/// Zajistí aktualizaci tabulky SPITSPI s daty pøedanými v parametru pids.
		/// </summary>
		/// <param name="pids">Pole s hodnotami x, které budou uloeny do tabulky SPITSPI.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400621, 23420071)]
		public void InsertSpitspi(GString[] pids, bool newTransaction = false)
		{
			// Replaces this session's SPITSPI rows; pair 23400621/23420071.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_InsertSpitspi(pids);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400621, 23420071, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Clears this session's rows first in the same transaction, then copies each id's spivzup
		/// data into spitspi with the marking column set to 2.
		/// </summary>
		[GTransactionException(23400621, 23420071)]
		private void Trans_Commit_InsertSpitspi(GString[] pids)
		{
			SmazZaznamZeSpitspi(false);

			if (pids == null)
			{
				throw new GArgumentNullException(23400622);
			}

			foreach (GString l_oIxp in pids)
			{
				// Each id must match exactly one spivzup row, otherwise GetSpitspiDataZeSpiszup
				// throws and the whole batch fails.
				GSpitspiDataSet.SeznamRow l_oRow = GetSpitspiDataZeSpiszup(l_oIxp).Seznam[0];
				var l_oBuilder = new GInsertUpdateBuilder();
				l_oBuilder.Add("log_por_cislo", SessionInfo.LogPorCislo);
				l_oBuilder.Add("ixp", l_oRow.ixp);
				l_oBuilder.Add("priz_spis", l_oRow.priz_spis);
				l_oBuilder.Add("nazev", l_oRow.nazev);
				l_oBuilder.Add("ixs_typ", l_oRow.ixs_typ);
				l_oBuilder.Add("akt_znacka", l_oRow.akt_znacka);
				l_oBuilder.Add("dat_pod", l_oRow.dat_pod);
				l_oBuilder.Add("dat_uzav", l_oRow.dat_uzav);
				l_oBuilder.Add("spis_pl", l_oRow.spis_pl);
				l_oBuilder.Add("spis_znak", l_oRow.spis_znak);
				l_oBuilder.Add("skar_znak", l_oRow.skar_znak);
				l_oBuilder.Add("skar_lhuta", l_oRow.skar_lhuta);
				// The marking column's name comes from IGWflCommon rather than being written here.
				l_oBuilder.Add(IGWflCommon.GetColumnNamePriznakuOznaceni(), new GInt16(2));
				Database.SQL.Execute("INSERT INTO vas.spitspi " + l_oBuilder.Insert + " VALUES " + l_oBuilder.Values, l_oBuilder.InParams);
			}
		}

		/// <summary>
		/// Vyèiste data z tabulky spitspi.
		/// </summary>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400619, 23420075)]
		public void SmazZaznamZeSpitspi(bool newTransaction = false)
		{
			// Deletes this session's SPITSPI rows; pair 23400619/23420075.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_SmazZaznamZeSpitspi();

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400619, 23420075, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Only rows with the session's LogPorCislo are removed, so other sessions' work rows stay.
		/// </summary>
		[GTransactionException(23400619, 23420075)]
		private void Trans_Commit_SmazZaznamZeSpitspi()
		{
			Database.SQL.Execute("DELETE FROM vas.spitspi WHERE log_por_cislo = ? ", SessionInfo.LogPorCislo);
		}

		/// <summary>
		/// Loads one spivzup row shaped for SPITSPI, with ixs_typ from a correlated wflspid lookup;
		/// anything other than exactly one row is reported as 23400623 with the ixp.
		/// </summary>
		private GSpitspiDataSet GetSpitspiDataZeSpiszup(GString _ixp)
		{
			var l_oData = new GSpitspiDataSet { EnforceConstraints = true };
			string l_sSelect = "SELECT spivzup.ixp, spivzup.priz_spis, spivzup.nazev, (SELECT wflspid.ixs_typ from vas.wflspid wflspid WHERE wflspid.ixp = spivzup.ixp) as ixs_typ," +
				"spivzup.akt_znacka, spivzup.dat_pod, spivzup.dat_vyriz, spivzup.dat_uzav, spivzup.spis_pl, spivzup.spis_znak, spivzup.skar_znak, spivzup.skar_lhuta " +
				" FROM vas.spivzup spivzup WHERE ixp = ?";
			FillDataTable(l_oData.Seznam, l_sSelect, _ixp);

			if (l_oData.Seznam.Rows.Count != 1)
			{
				throw new GArgumentNullException(23400623, _ixp.ToString());
			}
			return l_oData;
		}

		#region Fyzické mazání dokumentù, pøíloh ?

		/// <summary>
		/// Interface entry point for the file deletion batch.
		/// </summary>
		[GTransactionException(23400696, 23420075)]
		void IGAkceVeSpisovne.SmazFilesDleSpitdel(out string _report, out string _error)
		{
			SmazFilesDleSpitdel(out _report, out _error, true);
		}

		/// <summary>
		/// Runs the physical deletion batch; there is no commit or rollback here because each file
		/// is deleted and committed in its own transaction by SmazFileFyzicky.
		/// </summary>
		[GTransactionException(23400696, 23420075)]
		public void SmazFilesDleSpitdel(out string _report, out string _error, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_SmazFilesDleSpitdel(out _report, out _error);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23400696, 23420075, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Two passes: first the session's pending spitdel rows, then any pending row last changed
		/// more than two days ago. Each pass resets the counters, deletes its rows and appends a
		/// count plus either a success line or the OK and failed counts to _report; any failure
		/// adds closing texts. Error messages collect in _error.
		/// </summary>
		[GTransactionException(23400696, 23420075)]
		private void Trans_SmazFilesDleSpitdel(out string _report, out string _error)
		{
			_report = string.Empty;
			_error = string.Empty;

			// Pending means priz_del_ulo is not 2; newTransaction false reads in the current
			// context.
			var l_oData = GetDataAktualneKeSmazani(false);
			int l_iPocet = l_oData.Data.Count;
			bool l_bChyba = false;

			if (l_iPocet != 0)
			{
				m_iPocetOK = 0;
				m_iPocetFailed = 0;
				SmazFilesFyzicky(l_oData.Data, ref _error);
				_report += GResources.GetResourceText(23420099) + ": " + l_oData.Data.Count.ToString();
				// A pass succeeds only when every row succeeded. Example: 5 rows with 4 deleted
				// and 1 failed give the count 5, then OK 4 and failed 1, and set l_bChyba.
				if (l_iPocet == m_iPocetOK && m_iPocetFailed == 0)
				{
					_report += Environment.NewLine;
					_report += GResources.GetResourceText(23420104);
				}
				else
				{
					l_bChyba = true;
					_report += Environment.NewLine;
					_report += GResources.GetResourceText(23420100) + ": " + m_iPocetOK.ToString();
					_report += Environment.NewLine;
					_report += GResources.GetResourceText(23420101) + ": " + m_iPocetFailed.ToString();
				}
			}

			// GetDataDriveNesmazana has no session filter, so this pass also picks up old pending
			// rows left by other sessions.
			l_oData = GetDataDriveNesmazana(false);
			l_iPocet = l_oData.Data.Count;

			if (l_iPocet > 0)
			{
				m_iPocetOK = 0;
				m_iPocetFailed = 0;
				SmazFilesFyzicky(l_oData.Data, ref _error);
				_report += Environment.NewLine;
				_report += Environment.NewLine;
				_report += GResources.GetResourceText(23420105) + ": " + l_oData.Data.Count.ToString();
				if (l_iPocet == m_iPocetOK && m_iPocetFailed == 0)
				{
					_report += Environment.NewLine;
					_report += GResources.GetResourceText(23420104);
				}
				else
				{
					l_bChyba = true;
					_report += Environment.NewLine;
					_report += GResources.GetResourceText(23420100) + ": " + m_iPocetOK.ToString();
					_report += Environment.NewLine;
					_report += GResources.GetResourceText(23420101) + ": " + m_iPocetFailed.ToString();
				}
			}

			if (l_bChyba)
			{
				_report += Environment.NewLine;
				_report += Environment.NewLine;
				_report += GResources.GetResourceText(23420102);
				_report += Environment.NewLine;
				_report += GResources.GetResourceText(23420106);
			}
		}

		[GTransactionException(23900459, 23420075)]
		GServiceListResponse<GDeleteFileDto> IGAkceVeSpisovne.GetDataKeSmazani()
		{
			return GetDataKeSmazani(true);
		}
		/// <summary>
		/// Read-only list of every spitdel row whose priz_del_ulo is not 2, across all sessions.
		/// </summary>
		[GTransactionException(23900459, 23420075)]
		public GServiceListResponse<GDeleteFileDto> GetDataKeSmazani(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetDataKeSmazani();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900459, 23420075, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900459, 23420075)]
		private GServiceListResponse<GDeleteFileDto> Trans_GetDataKeSmazani()
		{
			var l_oFilters = new List<GFilter<FilSpitdel>>();
			l_oFilters.Add(FilSpitdel.priz_del_ulo, OperatorEnum.Different, new GInt16(2));
			// The filter array becomes a list request through an explicit cast; newTransaction
			// false reads in the current context.
			return GetSpitdelData((GServiceListRequest<FilSpitdel>)l_oFilters.ToArray(), false);
		}

		[GTransactionException(23900457, 23420075)]
		GServiceListResponse<GDeleteFileDto> IGAkceVeSpisovne.GetDataAktualneKeSmazani()
		{
			return GetDataAktualneKeSmazani(true);
		}
		/// <summary>
		/// Read-only list of the current session's pending spitdel rows.
		/// </summary>
		[GTransactionException(23900457, 23420075)]
		public GServiceListResponse<GDeleteFileDto> GetDataAktualneKeSmazani(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetDataAktualneKeSmazani();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900457, 23420075, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900457, 23420075)]
		private GServiceListResponse<GDeleteFileDto> Trans_GetDataAktualneKeSmazani()
		{
			var l_oFilters = new List<GFilter<FilSpitdel>>();
			// Both filters apply together: this session's LogPorCislo and a status other than 2.
			l_oFilters.Add(FilSpitdel.log_por_cislo, OperatorEnum.Equals, SessionInfo.LogPorCislo);
			l_oFilters.Add(FilSpitdel.priz_del_ulo, OperatorEnum.Different, new GInt16(2));
			return GetSpitdelData((GServiceListRequest<FilSpitdel>)l_oFilters.ToArray(), false);
		}

		[GTransactionException(23900458, 23420075)]
		GServiceListResponse<GDeleteFileDto> IGAkceVeSpisovne.GetDataDriveNesmazana()
		{
			return GetDataDriveNesmazana(true);
		}
		/// <summary>
		/// Read-only list of pending rows last changed more than two days ago.
		/// </summary>
		[GTransactionException(23900458, 23420075)]
		public GServiceListResponse<GDeleteFileDto> GetDataDriveNesmazana(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetDataDriveNesmazana();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900458, 23420075, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900458, 23420075)]
		private GServiceListResponse<GDeleteFileDto> Trans_GetDataDriveNesmazana()
		{
			var l_oFilters = new List<GFilter<FilSpitdel>>();
			// The cut-off comes from the server clock. Example: server time T selects rows with
			// dat_zmena before T minus 48 hours.
			l_oFilters.Add(FilSpitdel.dat_zmena, OperatorEnum.LessThan, new GDateTime(GetServerDateTime().AddDays(-2d)));
			l_oFilters.Add(FilSpitdel.priz_del_ulo, OperatorEnum.Different, new GInt16(2));
			return GetSpitdelData((GServiceListRequest<FilSpitdel>)l_oFilters.ToArray(), false);
		}

		/// <summary>
		/// Deletes each row in its own transaction and keeps going after failures: successes
		/// increment m_iPocetOK, failures increment m_iPocetFailed, append the message to _error
		/// with no separator and store it in spitdel.
		/// </summary>
		private void SmazFilesFyzicky(IList<GDeleteFileDto> l_oData, ref string _error)
		{
			foreach (var row in l_oData)
			{
				try
				{
					SmazFileFyzicky(row, true);
					m_iPocetOK++;
				}
				catch (System.Exception e)
				{
					m_iPocetFailed++;
					_error = _error + e.Message;
					// Writing the error uses newTransaction true, so it is committed on its own.
					ZapisDuvodChybyMazani(row.ixs_ulo, e.Message, true);
				}
			}
		}

		/// <summary>
		/// Interface entry point for deleting one file.
		/// </summary>
		[GTransactionException(23400698, 23420075)]
		void IGAkceVeSpisovne.SmazFileFyzicky(GDeleteFileDto row)
		{
			SmazFileFyzicky(row, true);
		}

		/// <summary>
		/// Deletes one file, in its own transaction when newTransaction is true; pair
		/// 23400698/23420075.
		/// </summary>
		[GTransactionException(23400698, 23420075)]
		public void SmazFileFyzicky(GDeleteFileDto row, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_SmazFileFyzicky(row);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400698, 23420075, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Deletes one file and tracks its status in spitdel: refuses rows not in KeSmazani, sets
		/// Mazano, calls GEle.PhysicallyDeleteDoc, then sets Smazano. These status updates use
		/// newTransaction false, so they commit or roll back together with the wrapper's
		/// transaction.
		/// </summary>
		[GTransactionException(23400698, 23420075)]
		private void Trans_Commit_SmazFileFyzicky(GDeleteFileDto row)
		{
			try
			{
				Log.Debug("SmazFilesDleSpitdel 23900444/1 START: ixs_ulo: {0}",
						  row.ixs_ulo);
				Log.Debug("SmazFilesDleSpitdel 23900444/2 START: ixs_ulo: {0}",
						  Database.Connected);


				GString l_oZmpZamek = new GString();
				GDateTime l_oDatZmena = new GDateTime();
				// The status read also returns who last changed the row and when, which the
				// refusal message shows as dd.MM.yyyy HH:mm and the trimmed name.
				if (GetPrizDelUlo(row.ixs_ulo, out l_oZmpZamek, out l_oDatZmena) != SpicdeuEnum.KeSmazani)
				{
					throw new GNonFatalException(GResources.GetResourceText(23120019, new object[] { l_oDatZmena.ToString("dd.MM.yyyy HH:mm"), l_oZmpZamek.Trim() }));
				}

				UpdatePrizDelVeSpitdel(row.ixs_ulo, SpicdeuEnum.Mazano);
				Log.Debug("SmazFilesDleSpitdel 23900444/3 START: ixs_ulo: {0}",
						  Database.Connected);
				// The deletion reason is sent as the row's typ_duv_del converted to a number, with
				// the row's agenda type and the session's IxsZmp.
				new GEle().PhysicallyDeleteDoc(ServerContext, Database, row.ixs_ulo, new GInt16((int)row.typ_duv_del), row.typ_ag_del, 
					SessionInfo.IxsZmp, false);

				Log.Debug("SmazFilesDleSpitdel 23900444/4 START: ixs_ulo: {0}",
						  Database.Connected);

				UpdatePrizDelVeSpitdel(row.ixs_ulo, SpicdeuEnum.Smazano);
				Log.Debug("SmazFilesDleSpitdel 23900444/5 OK: ixs_ulo: {0}", row.ixs_ulo);
			}
			catch (GNonFatalException e)
			{
				// A refusal or other non-fatal error is logged and rethrown without touching the
				// row's status.
				Log.Error(e, "");
				Log.Debug("SmazFilesDleSpitdel 23900444/6 CHYBA: {0} - ixs_ulo: {1}", e.Message, row.ixs_ulo);
				throw;
			}
			catch (System.Exception e)
			{
				// Other failures look at wflsulo.typ_duv_del: a non-zero value counts as already
				// deleted, marks the row Smazano and ends without an exception, so the wrapper
				// commits.
				var typ = GetTypDuvDel(row.ixs_ulo);
				if (typ != null && !typ.IsNull && typ != 0)
				{
					UpdatePrizDelVeSpitdel(row.ixs_ulo, SpicdeuEnum.Smazano);
					Log.Debug("SmazFilesDleSpitdel 23900444/7  GetTypDuvDel: {0}",
						  typ);

				}
				else
				{
					// Otherwise the row is set back to KeSmazani with newTransaction true, going
					// through its own reinit and commit, before the error is rethrown and the
					// wrapper rolls back.
					UpdatePrizDelVeSpitdel(row.ixs_ulo, SpicdeuEnum.KeSmazani, true);
					Log.Error(e, "");
					Log.Debug("SmazFilesDleSpitdel 23900444/6  CHYBA: {0} - ixs_ulo: {1}", e.Message, row.ixs_ulo);
					throw;
				}
			}
		}

		/// <summary>
		/// Interface entry point for deleting metadata through the spitmaz table.
		/// </summary>
		[GTransactionException(23900422, 23420069)]
		GResultInfo IGAkceVeSpisovne.MazaniMetadatDleTempTabulky(GString[] _pids, TypOperaceMazaniMetadat _typ)
		{
			return MazaniMetadatDleTempTabulky(_pids, _typ, true);
		}

		/// <summary>
		/// Smaže pøedané entity podle pøedaných parametrů.
		/// Operace je uskuteèòována podle DB objektu gspg_del_pripra_02.
		/// </summary>
		/// <param name="_pids">Pole s RPI.</param>
		/// <param name="_typ">Metoda pro mazání metadat.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23900422, 23420069)]
		public GResultInfo MazaniMetadatDleTempTabulky(GString[] _pids, TypOperaceMazaniMetadat _typ, bool newTransaction = false)
		{
			// Deletes metadata for the listed entities; pair 23900422/23420069; returns the info
			// built by the worker.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var l_oResult = Trans_Commit_MazaniMetadatDleTempTabulky(_pids, _typ);

				if (newTransaction)
				{
					Commit();
				}
				return l_oResult;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900422, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Requires at least one id. It writes the ids into spitmaz through UpdateVyberRadku, runs
		/// gspg_del_pripra_02 for the current archive with a longer timeout, builds a count message
		/// for the two list-based types, and only then checks for errors.
		/// </summary>
		[GTransactionException(23900422, 23420069)]
		private GResultInfo Trans_Commit_MazaniMetadatDleTempTabulky(GString[] _pids, TypOperaceMazaniMetadat _typ)
		{
			if (_pids == null || _pids.Length == 0)
			{
				throw new GArgumentNullException(23900512, "_pids");
			}

			var l_oResult = new GResultInfo();

			Log.Debug("MazaniMetadatDleTempTabulky 23900443/0 _typ: {0}", _typ);

			UpdateVyberRadku(_pids, TableOperationEnum.spitmaz, "ixp", true);
			// The flag is 1 only for MazaniVyseZSeznamu; every other operation type sends 0.
			var l_oZSpitmazu = new GInt16(_typ == TypOperaceMazaniMetadat.MazaniVyseZSeznamu ? 1 : 0);
			var l_oDeleteOper = new gspg_del_pripra_02(Database);
			l_oDeleteOper.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, l_oZSpitmazu);

			// The timeout is raised just around this call and set back right after it.
			SetLongSpiDbTimeOut();
			l_oDeleteOper.Execute();
			SetNormalSpiDbTimeOut();

			int l_iVysledekSP = l_oDeleteOper.o_sql_err.Value;
			Log.Debug("MazaniMetadatDleTempTabulky 23900443/1 l_iVysledekSP: {0}, {1}",
					l_iVysledekSP, l_oDeleteOper.o_err_txt);
			// The info text is built before the error check; an error throws and the text is not
			// returned.
			if (_typ == TypOperaceMazaniMetadat.MazaniVyseZSeznamu ||
					_typ == TypOperaceMazaniMetadat.MazaniDoNenavratneSpisovny)
			{
				if (l_oDeleteOper.o_out_pocet_del != null)
				{
					l_oResult.Info = GResources.GetResourceText(23920104) + ": " +
							l_oDeleteOper.o_out_pocet_del.ToString().Trim();
				}
				// The prior count line is added only when that count is above zero.
				if (l_oDeleteOper.o_out_pocet_prior > 0)
				{
					l_oResult.Info += Environment.NewLine +
						GResources.GetResourceText(23920103) + ": " +
							l_oDeleteOper.o_out_pocet_prior.ToString().Trim();
				}
			}

			if (l_iVysledekSP < 0)
			{
				throw new GNonFatalException(l_oDeleteOper.o_err_txt.Trim());
			}

			// A successful run always reports Dotaz.
			l_oResult.Vysledek = TypVysledkuOperace.Dotaz;

			return l_oResult;
		}

		/// <summary>
		/// Refreshes spitmaz for the current archive; pair 23900612/23420069.
		/// </summary>
		[GTransactionException(23900612, 23420069)]
		public void AktualizujSpitmaz(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_AktualizujSpitmaz();

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900612, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs gspg_akt_spitmaz_01 for the current archive; its error text is only logged, and no
		/// output stops the commit.
		/// </summary>
		[GTransactionException(23900612, 23420069)]
		private void Trans_Commit_AktualizujSpitmaz()
		{
			var l_oDlp = new gspg_akt_spitmaz_01(Database);
			var l_oIxsSpi = AktualniSpisovna;
			Log.Debug("AktualizujSpitmaz 23900611/1 l_aktSpi: {0}", l_oIxsSpi);
			l_oDlp.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), l_oIxsSpi);
			l_oDlp.Execute();
			Log.Debug("AktualizujSpitmaz 23900611/2 o_err_txt: {0}",
					  l_oDlp.o_err_txt);
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900477, 23420069)]
		void IGAkceVeSpisovne.OznacSouborJakoSmazany(GString _ixsUlo)
		{
			OznacSouborJakoSmazany(_ixsUlo, true);
		}

		/// <summary>
		/// Oznaèí soubor jako smazaný.
		/// </summary>
		/// <param name="_ixsUlo">Ixa souboru.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23900477, 23420069)]
		public void OznacSouborJakoSmazany(GString _ixsUlo, bool newTransaction = false)
		{
			// Marks one file as deleted by hand; pair 23900477/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_OznacSouborJakoSmazany(_ixsUlo);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(23900477, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Marks a file deleted without removing it: requires exactly one spitdel row, refuses rows
		/// already at 2 and rows at 0 or 1 without a recorded error, then updates wflsulo and
		/// spitdel with reason 60 and the session's user and agenda type.
		/// </summary>
		[GTransactionException(23900477, 23420069)]
		private void Trans_Commit_OznacSouborJakoSmazany(GString _ixsUlo)
		{
			// A null reference and an empty id give different messages.
			if (_ixsUlo == null)
			{
				throw new GArgumentNullException(23900478, "ixs_ulo");
			}
			if (_ixsUlo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900479, "ixs_ulo");
			}

			var q = new GSelectBuilder<GDeleteFileDto>();
			q.Add(@"spitdel.priz_del_ulo");
			q.Add(@"spitdel.txt_err");
			q.From(@"spitdel");
			q.Where("spitdel.ixs_ulo", OperatorEnum.Equals, _ixsUlo);
			IList<GDeleteFileDto> l_oData = q.Execute<GDeleteFileDto>(Database);

			// No row and several rows are both refused, each with its own number.
			switch (l_oData.Count)
			{
				case 0:
					throw new GArgumentNullException(23900480, "ixs_ulo");
				case 1:
					break;
				default:
					throw new GArgumentNullException(23900481, "ixs_ulo");
			}

			if (l_oData[0].priz_del_ulo == 2)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920037));
			}
			// Status 0 or 1 requires txt_err, so only a file whose deletion failed with a recorded
			// reason can be marked; other status values skip this test.
			if (l_oData[0].priz_del_ulo == 0 || l_oData[0].priz_del_ulo == 1)
			{
				if (l_oData[0].txt_err == null || l_oData[0].txt_err.IsNullOrEmpty)
				{
					throw new GNonFatalException(GResources.GetResourceText(23920039) + Environment.NewLine + GResources.GetResourceText(23920040));
				}
			}

			var l_oUlo = new GInsertUpdateBuilder();
			// wflsulo gets activity 900, reason 60, and deletion and change times from the
			// database's own Sysdate.
			l_oUlo.Add("aktivita", new GInt16(900));
			l_oUlo.Add("typ_duv_del ", new GInt16(60));
			l_oUlo.AddDirect("dat_del", Database.DBConst.Sysdate);
			l_oUlo.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			l_oUlo.Add("zmenu_prov", SessionInfo.IxsZmp);
			l_oUlo.Add("typ_ag_del", SessionInfo.TypAg);
			l_oUlo.AddKey("ixs_ulo", _ixsUlo);
			l_oUlo.RunUpdate(Database, "wflsulo", true, false);

			var l_oDel = new GInsertUpdateBuilder();
			l_oDel.Add("typ_duv_del", new GInt16(60));
			// spitdel gets status 2, which drops the row from the pending lists filtered on
			// priz_del_ulo not equal to 2, and a fixed resource text replaces the earlier error.
			l_oDel.Add("priz_del_ulo", new GInt16(2));
			l_oDel.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			l_oDel.Add("zmenu_prov", SessionInfo.IxsZmp);
			l_oDel.Add("typ_ag_del", SessionInfo.TypAg);
			l_oDel.Add("txt_err", new GString(GResources.GetResourceText(23920038)));
			l_oDel.AddKey("ixs_ulo", _ixsUlo);
			l_oDel.RunUpdate(Database, "spitdel", true, false);
		}

		#endregion

		/// <summary>
		/// Read-only: returns the typ_duv_del of a wflsulo row; SmazFileFyzicky uses it to decide
		/// whether a failure means the file was already deleted.
		/// </summary>
		[GTransactionException(23900413, 23420069)]
		public GInt16 GetTypDuvDel(GString _ixsUlo, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetTypDuvDel(_ixsUlo);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new GException(23900413, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// The id is bound through GWhereBuilder; the value starts at 0 and the SelectImmediate
		/// result is not checked.
		/// </summary>
		[GTransactionException(23900413, 23420069)]
		private GInt16 Trans_GetTypDuvDel(GString _ixsUlo)
		{
			GWhereBuilder l_oWhere = new GWhereBuilder();
			
			l_oWhere.Add("ixs_ulo", OperatorEnum.Equals, _ixsUlo);
			GInt16 l_oTypDuvDel = new GInt16(0);
			
			Database.SQL.SelectImmediate(@"SELECT typ_duv_del FROM vas.wflsulo WHERE " + l_oWhere.Where, l_oTypDuvDel);

			return l_oTypDuvDel;
			
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400713, 23420069)]
		void IGAkceVeSpisovne.ZapisDuvodChybyMazani(GString _ixsUlo, string _error)
		{
			ZapisDuvodChybyMazani(_ixsUlo, _error, true);
		}

		/// <summary>
		/// Stores a deletion error text in spitdel; pair 23400713/23420069.
		/// </summary>
		[GTransactionException(23400713, 23420069)]
		public void ZapisDuvodChybyMazani(GString _ixsUlo, string _error, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_ZapisDuvodChybyMazani(_ixsUlo, _error);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400713, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Writes the error text onto the file's spitdel row, replacing any earlier text.
		/// </summary>
		[GTransactionException(23400713, 23420069)]
		private void Trans_Commit_ZapisDuvodChybyMazani(GString _ixsUlo, string _error)
		{
			if (_ixsUlo == null)
			{
				throw new GArgumentNullException(23400712);
			}
			else if (_ixsUlo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400714);
			}
			// Texts longer than 254 characters are cut to their first 253; exactly 254 is kept.
			// Example: a 300-character message stores 253 characters. A null _error fails here and
			// the wrapper wraps it as GException.
			if (_error.Length > 254)
			{
				_error = _error.Substring(0, 253);
			}
			string l_sSQL;

			l_sSQL = @"UPDATE vas.spitdel SET txt_err = ? WHERE ixs_ulo = ?";

			Database.SQL.Execute(l_sSQL, new GString(_error), _ixsUlo);
		}

		/// <summary>
		/// Interface entry point for the spitdel list.
		/// </summary>
		[GTransactionException(23900439, 23420069)]
		GServiceListResponse<GDeleteFileDto> IGAkceVeSpisovne.GetSpitdelData(GServiceListRequest<FilSpitdel> rq)
		{
			return GetSpitdelData(rq, true);
		}

		/// <summary>
		/// Read-only; returns spitdel rows selected by the request's filters.
		/// </summary>
		[GTransactionException(23900439, 23420069)]
		public GServiceListResponse<GDeleteFileDto> GetSpitdelData(GServiceListRequest<FilSpitdel> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetSpitdelData(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new GException(23900439, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Selects four spitdel columns, turns the request filters into the WHERE clause and lets
		/// ExecuteRequest apply the rest of the request.
		/// </summary>
		[GTransactionException(23900439, 23420069)]
		private GServiceListResponse<GDeleteFileDto> Trans_GetSpitdelData(GServiceListRequest<FilSpitdel> rq)
		{
			var q = new GSelectBuilder<GDeleteFileDto>();
			q.Add(@"spitdel.ixs_ulo");
			q.Add(@"spitdel.priz_del_ulo");
			q.Add(@"spitdel.typ_duv_del");
			q.Add(@"spitdel.typ_ag_del");
			q.From(@"vas.spitdel spitdel");
			q.Where(VytvorWhere(rq.Filters));
			return q.ExecuteRequest<GDeleteFileDto>(this, rq);
		}

		/// <summary>
		/// Deletes every spitdel row with status 0 across sessions, with no surrounding
		/// transaction: each file is deleted in its own transaction, and a failure is stored as the
		/// row's error text and logged before the loop goes on.
		/// </summary>
		public void DeleteFilesToDelete_ZUD()
		{
			var l_oFilters = new List<GFilter<FilSpitdel>>();
			l_oFilters.Add(FilSpitdel.priz_del_ulo, OperatorEnum.Equals, new GInt16(0));
			GSpitdelDataSet.SeznamDataTable l_oData = GetFilesToDelete(l_oFilters.ToArray(), true);

			if (l_oData.Rows.Count > 0)
			{
				foreach (GSpitdelDataSet.SeznamRow l_oRow in l_oData)
				{
					try
					{
						// IGSpiCommon.GetDto turns the data row into the DTO that SmazFileFyzicky
						// takes.
						SmazFileFyzicky(IGSpiCommon.GetDto(l_oRow), true);
						Log.Debug("SmazFilesFyzicky 23900507/1: smazano: {0}", l_oRow.ixs_ulo);
					}
					catch (Exception e)
					{
						ZapisDuvodChybyMazani(l_oRow.ixs_ulo, e.Message, true);
						Log.Debug("SmazFilesFyzicky 23900507/2 ERR CHYBA: {0}", e.Message);
					}
				}
			}
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900483, 23420069)]
		GSpitdelDataSet.SeznamDataTable IGAkceVeSpisovne.GetFilesToDelete(GFilter<FilSpitdel>[] filters)
		{
			return GetFilesToDelete(filters, true);
		}

		/// <summary>
		/// Read-only; loads files to delete together with their storage details.
		/// </summary>
		[GTransactionException(23900483, 23420069)]
		public GSpitdelDataSet.SeznamDataTable GetFilesToDelete(GFilter<FilSpitdel>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetFilesToDelete(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new GException(23900483, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Joins spitdel with wflsulo and wflhixb, giving one result row per wflhixb version of a
		/// file. Filters, when given, apply to spitdel; the join conditions are added in every
		/// case.
		/// </summary>
		[GTransactionException(23900483, 23420069)]
		private GSpitdelDataSet.SeznamDataTable Trans_GetFilesToDelete(params GFilter<FilSpitdel>[] filters)
		{
			// Constraints stay off while loading, as noted, so the joined rows are not checked
			// against the dataset's constraints.
			GSpitdelDataSet l_oData = new GSpitdelDataSet
			{
				EnforceConstraints = false  //pro nacitani to musi byt vypnute
			};
			var l_oWhere = new GWhereBuilder();
			if (filters != null)
			{
				l_oWhere = VytvorWhere("spitdel", filters);
			}
			l_oWhere.Add(@"wflsulo.ixs_ulo = spitdel.ixs_ulo");
			l_oWhere.Add(@"wflhixb.ixs_ulo = spitdel.ixs_ulo");
			// The GetSelectFieldTypDuvDelTxt fragment sits between typ_duv_del and dat_zmena, so
			// whatever it returns must carry its own trailing separator. ixp is the highest
			// wflsepx.ixp linked to the version.
			string l_sSelect = @"SELECT spitdel.ixs_ulo, spitdel.log_por_cislo, spitdel.priz_del_ulo, spitdel.typ_duv_del, " +
				base.GetSelectFieldTypDuvDelTxt("spitdel") +
				"spitdel.dat_zmena, spitdel.txt_err, " +
			@"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spitdel.zmenu_prov) AS zmenu_prov_txt, " +
			"wflhixb.ser_cislo as verze, wflhixb.soubor, wflhixb.popis, wflhixb.soubor_pri, wflsulo.server_name, wflsulo.path_name, wflsulo.disk_name, wflhixb.ixb, (SELECT Max(wflsepx.ixp) FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflhixb.ixb) as ixp,spitdel.typ_ag_del " +
			@" FROM vas.spitdel spitdel, vas.wflsulo wflsulo,  vas.wflhixb wflhixb " +
				@" WHERE " + l_oWhere.Where;

			// The full SQL text is logged at debug level.
			Log.Debug("GFilesToDelete:GFilesToDelete 23900445 l_sSelect: {0}", l_sSelect);
			FillDataTable(l_oData.Seznam, l_sSelect);
			return l_oData.Seznam;
		}

		/// <summary>
		/// Reads a file's deletion status plus the name and time of its last change; read-only.
		/// </summary>
		[GTransactionException(23900509, 23420069)]
		public SpicdeuEnum GetPrizDelUlo(GString ixsUlo, out GString zmpZamek, out GDateTime datZmena, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetPrizDelUlo(ixsUlo, out zmpZamek, out datZmena);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new GException(23900509, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// The out values are set before validation so they are assigned on every path. A missing
		/// spitdel row raises 23900510/23410003; the stored number is cast to SpicdeuEnum without a
		/// range check.
		/// </summary>
		[GTransactionException(23900509, 23420069)]
		private SpicdeuEnum Trans_GetPrizDelUlo(GString ixsUlo, out GString zmpZamek, out GDateTime datZmena)
		{
			GInt16 l_oPrizDelUlo = new GInt16(0);
			zmpZamek = new GString();
			datZmena = new GDateTime();

			if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900508);
			}

			if (!Database.SQL.SelectImmediate(@"SELECT priz_del_ulo, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spitdel.zmenu_prov), dat_zmena FROM vas.spitdel WHERE ixs_ulo = ?",
				new IGDbType[] { ixsUlo }, new IGDbType[] { l_oPrizDelUlo, zmpZamek, datZmena }))
			{
				throw new GException(23900510, 23410003); 
			}
			return (SpicdeuEnum)l_oPrizDelUlo.Value;
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900446, 23420069)]
		GSpitdelDataSet.SeznamDataTable IGAkceVeSpisovne.GetDeletedFiles(GFilter<FilWflsulo>[] filters)
		{
			return GetDeletedFiles(filters, true);
		}

		/// <summary>
		/// Read-only list of files already deleted.
		/// </summary>
		[GTransactionException(23900446, 23420069)]
		public GSpitdelDataSet.SeznamDataTable GetDeletedFiles(GFilter<FilWflsulo>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetDeletedFiles(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new GException(23900446, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Lists deleted files from wflsulo: non-zero typ_duv_del, no spitdel row still at status 0
		/// or 1, and one row per file using its lowest ixb. When the session's unit sits on a
		/// separate centre, results are limited by the deleting user's unit.
		/// </summary>
		[GTransactionException(23900446, 23420069)]
		private GSpitdelDataSet.SeznamDataTable Trans_GetDeletedFiles(params GFilter<FilWflsulo>[] filters)
		{
			var l_oData = new GSpitdelDataSet
			{
				EnforceConstraints = false  //pro nacitani to musi byt vypnute
			};

			var l_oWhere = new GWhereBuilder();
			if (filters != null)
			{
				l_oWhere = VytvorWhere("wflsulo", filters);
			}
			l_oWhere.Add(@"Not exists(Select 1 FROM vas.spitdel del WHERE del.ixs_ulo = wflsulo.ixs_ulo AND del.priz_del_ulo in (0, 1)) "); //odstraní uz smazane
			l_oWhere.Add(@"wflsulo.typ_duv_del <> 0");

			l_oWhere.Add(@"wflsulo.ixs_ulo = wflhixb.ixs_ulo");
			l_oWhere.Add(@"wflhixb.ixb = (SELECT Min(c.ixb) FROM vas.wflhixb c WHERE c.ixs_ulo = wflsulo.ixs_ulo) ");
			GString l_oSUVlastnika;
			// Asks GGinspod whether the session's IxsSu is a node on a separate centre; the yes or
			// no answer drives the extra join below.
			bool l_oPrijatiAZachovani = CreateServer<Telvovio.Gin.Server.GGinspod>(null)
				.IsUzelNaSamostatnemStredisku(SessionInfo.IxsSu, false, out l_oSUVlastnika);
			// The ginszmp join added here needs ginszmp in the FROM list, which the select adds
			// under the same condition; keep the two in step.
			if (l_oPrijatiAZachovani)
			{
				l_oWhere.Add("wflsulo.zmenu_prov_del = ginszmp.ixs_zmp");
				PridejFiltrNaStredidkoSpisovychUzlu("ginszmp.ixs_su", ref l_oWhere);
			}
			// Same separator rule for GetSelectFieldTypDuvDelTxt; dat_del and zmenu_prov_del are
			// aliased to dat_zmena and zmenu_prov so the rows fit the spitdel dataset, and ixp is
			// the lowest linked wflsepx.ixp.
			string l_sSelect = @"SELECT wflsulo.ixs_ulo, wflsulo.typ_duv_del, wflhixb.ser_cislo as verze, " + 
				base.GetSelectFieldTypDuvDelTxt("wflsulo") + 
				@"wflsulo.typ_ag_del, wflsulo.dat_del AS dat_zmena, wflsulo.zmenu_prov_del AS zmenu_prov, " +
				@"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflsulo.zmenu_prov_del) AS zmenu_prov_txt, " +
				@"wflhixb.soubor, wflhixb.soubor_pri, wflsulo.server_name, wflsulo.path_name, wflsulo.disk_name, " +
				@"wflhixb.popis_dms AS info, wflhixb.popis, " +
				@"(SELECT Min(wflsepx.ixp) FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflhixb.ixb) AS ixp,wflhixb.ixb " +
				@" FROM vas.wflsulo wflsulo, vas.wflhixb wflhixb " + (l_oPrijatiAZachovani ? @", vas.ginszmp ginszmp " : "") +
				@" WHERE " + l_oWhere.Where;

			Log.Debug("GetDeletedFile:GetDeletedFile 23900482 l_sSelect: {0}", l_sSelect);
			FillDataTable(l_oData.Seznam, l_sSelect);
			return l_oData.Seznam;
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23100021, 23420069)]
		void IGAkceVeSpisovne.UpdatePrizDelVeSpitdel(GString _ixsUlo, SpicdeuEnum _priznak)
		{
			UpdatePrizDelVeSpitdel(_ixsUlo, _priznak, true);
		}

		/// <summary>
		/// Sets a file's deletion status; pair 23100021/23420069.
		/// </summary>
		[GTransactionException(23100021, 23420069)]
		public void UpdatePrizDelVeSpitdel(GString _ixsUlo, SpicdeuEnum _priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_UpdatePrizDelVeSpitdel(_ixsUlo, _priznak);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23100021, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Writes the status, the session's IxsZmp and GDatabaseDateTime.Now onto the spitdel row,
		/// so each call also refreshes dat_zmena, which the two-day filter reads.
		/// </summary>
		[GTransactionException(23100021, 23420069)]
		private void Trans_Commit_UpdatePrizDelVeSpitdel(GString _ixsUlo, SpicdeuEnum _priznak)
		{
			if (_ixsUlo == null)
			{
				throw new GArgumentNullException(23400694);
			}
			else if (_ixsUlo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400695);
			}

			string l_sSQL;

			l_sSQL = @"UPDATE vas.spitdel SET priz_del_ulo = ?, zmenu_prov = ?, dat_zmena = ? WHERE ixs_ulo = ?";

			// The enum is sent as its number in a GInt32.
			Database.SQL.Execute(l_sSQL, new GInt32((int)_priznak),
				SessionInfo.IxsZmp, new GDateTime(GDatabaseDateTime.Now), _ixsUlo);
		}

		/* metody týkající se zmìny nastavení a rozsahu ROKù na spisovnì */
		[GTransactionException(23400568, 23420069)]
		void IGAkceVeSpisovne.PrepoctiVse(GString _ixsZup, GString _ixsSUVlastnika,
			out int _rokSkartaceNew, out int _rokPredaniSpraNew, out string _rozsahNew)
		{
			PrepoctiVse(_ixsZup, _ixsSUVlastnika, out _rokSkartaceNew, out _rokPredaniSpraNew, out _rozsahNew, true);
		}

		/// <summary>
		/// Recalculates a storage unit's years; pair 23400568/23420069; outputs are whatever the
		/// worker set.
		/// </summary>
		[GTransactionException(23400568, 23420069)]
		public void PrepoctiVse(GString _ixsZup, GString _ixsSUVlastnika,
			out int _rokSkartaceNew, out int _rokPredaniSpraNew, out string _rozsahNew, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_PrepoctiVse(_ixsZup, _ixsSUVlastnika, out _rokSkartaceNew, out _rokPredaniSpraNew, out _rozsahNew);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400568, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs gspg_prep_zup_06 for a unit and owner unit and returns its shredding year,
		/// hand-over year and year range. Outputs start at 0 and empty, so paths that skip an
		/// assignment leave those values.
		/// </summary>
		[GTransactionException(23400568, 23420069)]
		private void Trans_Commit_PrepoctiVse(
			GString _ixsZup, GString _ixsSUVlastnika,
			out int _rokSkartaceNew, out int _rokPredaniSpraNew, out string _rozsahNew
			)
		{
			Log.Debug("Trans_Commit_PrepoctiVse:Trans_Commit_PrepoctiVse 23900384: ixsZup: {0}", _ixsZup);

			_rokSkartaceNew = 0;
			_rokPredaniSpraNew = 0;
			_rozsahNew = string.Empty;

			// Action 1, three unit flags fixed at 1 and a null restriction text are sent on every
			// call.
			GInt16 l_oTypAkceROK = new GInt16(1); //složení rozsahu rokù
			GInt16 l_oTypJednotByTyp_1 = new GInt16(1);
			GInt16 l_oTypJednotByTyp_2 = new GInt16(1);
			GInt16 l_oTypJednotByTyp_3 = new GInt16(1);
			GString l_oPouzeZForDb = GString.Null;

			if (_ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400569);
			}
			else if (_ixsSUVlastnika.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400581);
			}

			var spgPrepZup = new gspg_prep_zup_06(Database);

			spgPrepZup.SetInParams(SessionInfo.LogPorCislo,
										 new GInt16(0),
										 _ixsZup,
										 _ixsSUVlastnika,
										 l_oTypAkceROK,
										 l_oTypJednotByTyp_1,
										 l_oTypJednotByTyp_2,
										 l_oTypJednotByTyp_3,
										 l_oPouzeZForDb
			);

			spgPrepZup.Execute();

			int l_iOutVysledekSP = spgPrepZup.o_sql_err.Value;
			
			if (l_iOutVysledekSP < 0)
			{
				throw new GNonFatalException(spgPrepZup.o_err_txt.Trim());
			}

			Log.Debug("Trans_Commit_PrepoctiVse:Trans_Commit_PrepoctiVse 23900385: l_iVysledekSP: {0}", l_iOutVysledekSP);

			// The shredding year is copied only when the output is present.
			if (spgPrepZup.o_rok_skartace != null)
			{
				_rokSkartaceNew = spgPrepZup.o_rok_skartace.BaseValue;
			}

			// The hand-over year is reported only when gin_rad_skarldv is 1; otherwise it stays 0.
			if (Configuration.GetDatabaseParameter("gin_rad_skarldv", 0) == 1 && spgPrepZup.o_rok_predani_spra != null)
			{
				_rokPredaniSpraNew = spgPrepZup.o_rok_predani_spra.BaseValue;
			}

			try
			{
				// The range reads "from - to" with trimmed values: outputs 5 and 9 give "5 - 9". A
				// missing value makes this throw; the error is logged and rethrown.
				_rozsahNew = spgPrepZup.o_rok_od.DbValue.ToString().Trim() + " - " + spgPrepZup.o_rok_do.DbValue.ToString().Trim();
			}
			catch (Exception e)
			{
				Log.Debug("Trans_Commit_PrepoctiVse:Trans_Commit_PrepoctiVse 23900388: e.Message: {0}", e.Message);
				IGWflCommon.IsVyvoj();
				throw;
			}
			Log.Debug("Trans_Commit_PrepoctiVse:Trans_Commit_PrepoctiVse 23900389: rozsah_new: {0}", _rozsahNew);
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400571, 23420069)]
		void IGAkceVeSpisovne.PrepoctiRokSkartace(GString ixsZup, GString ixsSUVlastnika,
			out int rok_skartace_new, out int rok_predani_spra_new)
		{
			PrepoctiRokSkartace(ixsZup, ixsSUVlastnika, out rok_skartace_new, out rok_predani_spra_new, true);
		}

		/// <summary>
		/// Recalculates only the shredding year; pair 23400571/23420069.
		/// </summary>
		[GTransactionException(23400571, 23420069)]
		public void PrepoctiRokSkartace(GString ixsZup, GString ixsSUVlastnika,
			out int rok_skartace_new, out int rok_predani_spra_new, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_PrepoctiRokSkartace(ixsZup, ixsSUVlastnika, out rok_skartace_new, out rok_predani_spra_new);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400571, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs gspg_rok_skar_02 with flag 1 for a unit and owner unit. Outputs start at 0; the
		/// hand-over year is copied only when gin_rad_skarldv is 1.
		/// </summary>
		[GTransactionException(23400571, 23420069)]
		private void Trans_Commit_PrepoctiRokSkartace(
			GString ixsZup,
			GString ixsSUVlastnika,
			out int rok_skartace_new,
			out int rok_predani_spra_new
			)
		{
			rok_skartace_new = 0;
			rok_predani_spra_new = 0;

			if (ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400572);
			}
			else if (ixsSUVlastnika.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400582);
			}

			var spgRokSkar = new gspg_rok_skar_02(Database);

			spgRokSkar.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsZup, ixsSUVlastnika, new GInt16(1));

			spgRokSkar.Execute();
			
			if (spgRokSkar.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(spgRokSkar.o_err_txt.Trim());
			}

			rok_skartace_new = (int)spgRokSkar.o_rok_skartace;
			if (Configuration.GetDatabaseParameter("gin_rad_skarldv", 0) == 1)
			{
				rok_predani_spra_new = (int)spgRokSkar.o_rok_predani_spra;
			}
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400639, 23420063)]
		GString IGAkceVeSpisovne.GetIxsIsu(GString ixsSpi)
		{
			return GetIxsIsu(ixsSpi, true);
		}

		/// <summary>
		/// Read-only lookup of an archive's ixs_isu.
		/// </summary>
		[GTransactionException(23400639, 23420063)]
		public GString GetIxsIsu(GString ixsSpi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetIxsIsu(ixsSpi);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23400639, 23420063, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Reads ixs_isu from spisspi: a missing or empty archive id falls back to the current
		/// archive, and with neither the call fails with 23400640.
		/// </summary>
		[GTransactionException(23400639, 23420063)]
		private GString Trans_GetIxsIsu(GString ixsSpi)
		{
			GString l_oIxsIsu;

			if (ixsSpi == null || ixsSpi.IsNullOrEmpty)
			{
				ixsSpi = AktualniSpisovna;
				if (ixsSpi.IsNullOrEmpty)
				{
					throw new GArgumentNullException(23400640);
				}
			}

			// The receiving GString is created with length 12 for the column read below.
			l_oIxsIsu = new GString((ushort)12);

			// No spisspi row gives GException 23400641/23410003; a row with an empty value gives a
			// non-fatal message naming the archive.
			if (!Database.SQL.SelectImmediate("SELECT ixs_isu FROM vas.spisspi WHERE ixs_spi = ?", ixsSpi, l_oIxsIsu))
			{
				throw new GException(23400641, 23410003);
			}

			if (l_oIxsIsu.IsNullOrEmpty)
			{
				throw new GNonFatalException(GResources.GetResourceText(23420094, ixsSpi));
			}
			return l_oIxsIsu;
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400642, 23420069)]
		GElSouboryDokSpisDataSet.SeznamDataTable IGAkceVeSpisovne.SeznamEleSouboruDokSpis(GSbernyArchBalikDokSpisDataSet.SeznamDataTable pids, GFilter<FilElSoubory>[] filters)
		{
			return SeznamEleSouboruDokSpis(pids, filters, true);
		}

		/// <summary>
		/// Naète seznam elektronických souborù pøedaných dokumentù a spisù.
		/// </summary>
		/// <param name="pids">Seznam dokumentù a spisù</param>
		/// <param name="filters">Filtry seznamu</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		/// <returns>Seznam elektronických souborù</returns>
		[GTransactionException(23400642, 23420069)]
		public GElSouboryDokSpisDataSet.SeznamDataTable SeznamEleSouboruDokSpis(GSbernyArchBalikDokSpisDataSet.SeznamDataTable pids, GFilter<FilElSoubory>[] filters, bool newTransaction = false)
		{
			// Read-only list of electronic files for the given documents and files.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_SeznamEleSouboruDokSpis(pids, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23400642, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs one query per input row that has an ixp and appends the results to one table. Rows
		/// are limited to wflsepx activity 100, typ_elp 0 or 20, and wflsixb entries with
		/// priz_system 0 joined on ixb, ordered by typ_elp within each ixp.
		/// </summary>
		[GTransactionException(23400642, 23420069)]
		private GElSouboryDokSpisDataSet.SeznamDataTable Trans_SeznamEleSouboruDokSpis(GSbernyArchBalikDokSpisDataSet.SeznamDataTable pids, params GFilter<FilElSoubory>[] filters)
		{
			// At least one input row is required.
			if (pids == null || pids.Rows.Count <= 0)
			{
				throw new GArgumentNullException(23400644);
			}
			GElSouboryDokSpisDataSet l_oData = new GElSouboryDokSpisDataSet { EnforceConstraints = true };
			var l_oWhere = new GWhereBuilder();
			if (filters != null)
			{
				l_oWhere = VytvorWhere("wflsepx", filters);
			}

			l_oWhere.Add("wflsepx.aktivita", OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add(@"wflsepx.typ_elp IN (0,20)");
			l_oWhere.Add(@"wflsixb.ixb = wflsepx.ixb");
			l_oWhere.Add(@"wflsixb.priz_system = 0");
			var l_sQuerySelect =
				"SELECT wflsepx.ixp, wflsepx.ixb, wflsepx.popis, wflsepx.aktivita, wflsepx.typ_elp, wflsixb.soubor, wflsixb.velikost, ";
			string l_sDopMista = string.Empty;
			var l_sQueryFrom = @"wflsixb.soubor_pri " +
							   @" FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb";
			l_sQueryFrom = l_sQueryFrom + @" WHERE " + l_oWhere.Where +
						   " AND wflsepx.ixp = ? " +
						   " ORDER BY wflsepx.typ_elp ";
			foreach (GSbernyArchBalikDokSpisDataSet.SeznamRow l_oRadka in pids.Rows)
			{
				if (!l_oRadka.ixp.IsNullOrEmpty)
				{
					// The row's ixs_zup and ixp_spis are written into the SELECT as quoted
					// literals with single quotes doubled, so every result row carries its source
					// row's values.
					l_sDopMista = "'" + string.Format("{0}", l_oRadka.ixs_zup).Replace("'", "''") + "' as ixs_zup," +
								  "'" + string.Format("{0}", l_oRadka.ixp_spis).Replace("'", "''") + "' as ixp_spis,";
					// Only ixp is bound as a parameter, so the query text changes for each input
					// row.
					FillDataTable(l_oData.Seznam, l_sQuerySelect + l_sDopMista + l_sQueryFrom, l_oRadka.ixp);
				}
			}

			return l_oData.Seznam;
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400653, 23420069)]
		void IGAkceVeSpisovne.VymazatTempTabulky()
		{
			VymazatTempTabulky(true);
		}

		/// <summary>
		/// Uvolňuje vytvořené temporary tabulky v rámci jednotlivých připojení do spisovny.
		/// </summary>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400653, 23420069)]
		public void VymazatTempTabulky(bool newTransaction = false)
		{
			// Releases the session's temporary tables; pair 23400653/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_VymazatTempTabulky();

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400653, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs gspg_uvolni_tmp_01 for the session; on a negative v_sql_err the thrown message is
		/// the error code's text, not a procedure message.
		/// </summary>
		[GTransactionException(23400653, 23420069)]
		private void Trans_Commit_VymazatTempTabulky()
		{
			gspg_uvolni_tmp_01 l_oProc = new gspg_uvolni_tmp_01(Database);

			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0));

			l_oProc.Execute();

			if (l_oProc.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.v_err_code.ToString().Trim());
			}

		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400688, 23420069)]
		void IGAkceVeSpisovne.SmazDataElPodani(GString _ixbElPodani, GDateTime _datZmena)
		{
			SmazDataElPodani(_ixbElPodani, _datZmena, true);
		}

		/// <summary>
		/// Smaže data elektronického podání.
		/// Operace je uskuteèòována volání DB objektu gspg_del_ixb_elp_02.
		/// </summary>
		/// <param name="_ixbElPodani">IXA elektronického podání.</param>
		/// <param name="_datZmena">Datum zmìny.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400688, 23420069)]
		public void SmazDataElPodani(GString _ixbElPodani, GDateTime _datZmena, bool newTransaction = false)
		{
			// Deletes an electronic submission's data; pair 23400688/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_SmazDataElPodani(_ixbElPodani, _datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400688, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Id and change date are both required; the procedure gets the fixed value 70 and the
		/// current archive, and a failure reports o_err_code as its message.
		/// </summary>
		[GTransactionException(23400688, 23420069)]
		private void Trans_Commit_SmazDataElPodani(GString _ixbElPodani, GDateTime _datZmena)
		{
			if (_ixbElPodani == null || _ixbElPodani.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400689);
			}
			if (_datZmena == null || _datZmena.IsNull)
			{
				throw new GArgumentNullException(23400690);
			}

			var l_oProc = new gspg_del_ixb_elp_02(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixbElPodani, _datZmena, new GInt16(70),
								AktualniSpisovna);

			l_oProc.Execute();

			if (l_oProc.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_code.ToString().Trim());
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900306, 23420069)]
		void IGAkceVeSpisovne.OdebratVlastnika(GString _ixp, GDateTime _datZmena)
		{
			OdebratVlastnika(_ixp, _datZmena, true);
		}

		/// <summary>
		/// Odebere vlastníka pøedané entity.
		/// </summary>
		/// <param name="_ixp">Entita.</param>
		/// <param name="_datZmena">Datum zmìny.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23900306, 23420069)]
		public void OdebratVlastnika(GString _ixp, GDateTime _datZmena, bool newTransaction = false)
		{
			// Removes an entity's owner; pair 23900306/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_OdebratVlastnika(_ixp, _datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900306, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Requires id and change date and runs gspg_pred_nikam_01; failure text is the o_err_code
		/// value.
		/// </summary>
		[GTransactionException(23900306, 23420069)]
		private void Trans_Commit_OdebratVlastnika(GString _ixp, GDateTime _datZmena)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900307);
			}
			if (_datZmena == null || _datZmena.IsNull)
			{
				throw new GArgumentNullException(23900308);
			}

			var l_oProc = new gspg_pred_nikam_01(Database);
			l_oProc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixp, _datZmena);

			l_oProc.Execute();

			if (l_oProc.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oProc.o_err_code.ToString().Trim());
			}
			else
			{
				return;
			}
		}

		/* metody týkající se mazání */
		/// <summary>
		/// Kontrola pøed smazáním metadat
		/// </summary>
		[GTransactionException(23400707, 23420069)]
		bool IGAkceVeSpisovne.KontrolaPredSmazanimMetadat(GString _ixp, WflctddEnum _typSmazani, out string _errText)
		{
			// Interface entry point for the check before metadata deletion.
			return KontrolaPredSmazanimMetadat(_ixp, _typSmazani, out _errText, true);
		}
		/// <summary>
		/// Kontrola pøed smazáním metadat
		/// </summary>
		[GTransactionException(23400707, 23420069)]
		public bool KontrolaPredSmazanimMetadat(GString _ixp, WflctddEnum _typSmazani, out string _errText, bool newTransaction = false)
		{
			// Runs the check under commit and rollback handling because its worker is a
			// Trans_Commit_ method; returns whether deletion may go ahead, with the reason text in
			// _errText.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var l_oResult = Trans_Commit_KontrolaPredSmazanimMetadat(_ixp, _typSmazani, out _errText);

				if (newTransaction)
				{
					Commit();
				}
				return l_oResult;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400707, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Asks gspg_del_pri_kon_01 whether an entity's metadata may be deleted and returns true
		/// only when v_dopadlo_ok is 1. For VyraditZeSpisovnyKArchivaci it first runs the archive
		/// check, which throws if the entity is archived without a confirmed external archive.
		/// </summary>
		[GTransactionException(23400707, 23420069)]
		private bool Trans_Commit_KontrolaPredSmazanimMetadat(GString _ixp, WflctddEnum _typSmazani, out string _errText)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400710);
			}

			if (_typSmazani == WflctddEnum.VyraditZeSpisovnyKArchivaci)
			{
				KontrolaArchivacePredMazanim(_ixp, false);
			}

			_errText = string.Empty;
			// The same id is sent twice, as the entity and as the selected-row id.
			GString l_oIxsVybRadku = _ixp;

			var l_oKon = new gspg_del_pri_kon_01(Database);
			l_oKon.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixp, l_oIxsVybRadku, new GInt16((int)_typSmazani), new GInt16(2));
			l_oKon.Execute();

			// Any procedure text is kept for the caller even when the answer is positive.
			if (!l_oKon.v_err_txt.IsNullOrEmpty)
			{
				_errText = l_oKon.v_err_txt.Value.Trim();
			}

			// A negative v_sql_err throws with the error code as message, and _errText does not
			// reach the caller.
			if (l_oKon.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oKon.v_err_code.ToString().Trim());
			}

			bool l_bOk = l_oKon.v_dopadlo_ok.Value == 1;
			// A refusal without text gets a generic resource message, so false always comes with a
			// text.
			if (!l_bOk && _errText == string.Empty)
			{
				_errText = GResources.GetResourceText(23420107);
			}
			return l_bOk;
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900486, 23420069)]
		void IGAkceVeSpisovne.KontrolaArchivacePredMazanim(GString _ixp)
		{
			KontrolaArchivacePredMazanim(_ixp, true);
		}

		/// <summary>
		/// Read-only archive check; throws a non-fatal error when deletion is not allowed.
		/// </summary>
		[GTransactionException(23900486, 23420069)]
		public void KontrolaArchivacePredMazanim(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_KontrolaArchivacePredMazanim(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900486, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Loads the spivzup row of the entity; no row means nothing to check. Only Archivovano and
		/// ArchivovanoElektronicky are tested, passing when stav_ext_arch is 30 or 45 and
		/// id_ext_arch is not blank. Examples: 45 with an id passes; 30 with a blank id, any other
		/// value, or no value fails with 23920042.
		/// </summary>
		[GTransactionException(23900486, 23420069)]
		private void Trans_KontrolaArchivacePredMazanim(GString _ixp)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900485);
			}

			var q = new GSelectBuilder<GSpivzupDto>();
			q.Add(@"spivzup.stav_sul");
			q.Add(@"spivzup.id_ext_arch");
			q.Add(@"spivzup.stav_ext_arch");
			q.Add(@"spivzup.typ_duv_del");
			string l_sFrom = "vas.spivzup spivzup";
			q.From(l_sFrom);

			var l_oWhere = new GWhereBuilder();
			l_oWhere.Add("spivzup.ixp", OperatorEnum.Equals, _ixp);
			q.Where(l_oWhere);

			IList<GSpivzupDto> l_oData = q.Execute<GSpivzupDto>(this);
			if (l_oData.Count > 0)
			{
				GSpivzupDto l_oRow = l_oData[0];
				bool l_bOk = true;
				// The stored number goes through IGSpiCommon.GetSpicsulByStavSul rather than a
				// plain cast.
				SpicsulEnum l_oStavSul = IGSpiCommon.GetSpicsulByStavSul((int)l_oRow.stav_sul.Value);
				if (l_oStavSul == SpicsulEnum.Archivovano || l_oStavSul == SpicsulEnum.ArchivovanoElektronicky)
				{
					l_bOk = true;
					if (l_oRow.stav_ext_arch == null)
					{
						l_bOk = false;
					}
					else
					{
						short l_iStavExtArch = l_oRow.stav_ext_arch.Value;
						if (l_iStavExtArch == 30 || l_iStavExtArch == 45)
						{
							if (l_oRow.id_ext_arch.Trim().IsNullOrEmpty)
							{
								l_bOk = false;
							}
						}
						else
						{
							l_bOk = false;
						}
					}

					if (!l_bOk)
					{
						throw new GNonFatalException(GResources.GetResourceText(23920042));
					}
				}
			}
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400709, 23420069)]
		bool IGAkceVeSpisovne.MazaniMetadat(GString _ixp, GDateTime _datZmena, WflctddEnum _typSmazani, TypOperaceMazaniMetadat _typOperace, out string _errText)
		{
			return MazaniMetadat(_ixp, _datZmena, _typSmazani, _typOperace, out _errText, true);
		}

		/// <summary>
		/// Smaže metadata pøedané entity
		/// </summary>
		[GTransactionException(23400709, 23420069)]
		public bool MazaniMetadat(GString _ixp, GDateTime _datZmena, WflctddEnum _typSmazani, TypOperaceMazaniMetadat _typOperace, out string _errText, bool newTransaction = false)
		{
			// Deletes or marks an entity's metadata; pair 23400709/23420069; returns the
			// procedure's ok flag.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var l_oResult = Trans_Commit_MazaniMetadat(_ixp, _datZmena, _typSmazani, _typOperace, out _errText);

				if (newTransaction)
				{
					Commit();
				}
				return l_oResult;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400709, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		/// <summary>
		/// Called for SmazatCasem: refuses every type listed here with GArgumentException 23900487,
		/// while all other types pass silently.
		/// </summary>
		private void KontrolaStavuPripravy_CasemSmazat(WflctddEnum _typ)
		{
			switch (_typ)
			{
				case WflctddEnum.TraceCasem:
				case WflctddEnum.NarodniArchiv:
				case WflctddEnum.VnitrniArchiv:
				case WflctddEnum.ArchivNedela:
				case WflctddEnum.OstatniArchiv:
				case WflctddEnum.PropustCasem:
				case WflctddEnum.DoZtratyCasem:
				case WflctddEnum.OdevzdaniUkladaci:
				case WflctddEnum.SkartacniUkladaci:
				case WflctddEnum.UkonceniUkladaci:
					throw new GArgumentException(23900487);
			}
		}
		/// <summary>
		/// Runs gspg_del_pri_ixp_01 for one entity in the current archive with the fixed trailing
		/// 2, returning true only when v_dopadlo_ok is 1.
		/// </summary>
		[GTransactionException(23400709, 23420069)]
		private bool Trans_Commit_MazaniMetadat(
			GString _ixp,
			GDateTime _datZmena,
			WflctddEnum _typSmazani,
			TypOperaceMazaniMetadat _typOperace,
			out string _errText
			)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400711);
			}

			_errText = string.Empty;

			int l_iTypSmazani = (int)_typSmazani;
			// SmazatCasem first validates the type; zruseniOznaceniKeSmazani sends -1 in place of
			// the type; other operations send the type's number unchanged. Example: NarodniArchiv
			// with SmazatCasem throws before any database call.
			switch (_typOperace)
			{
				case TypOperaceMazaniMetadat.SmazatCasem:
					KontrolaStavuPripravy_CasemSmazat(_typSmazani);
					break;
				case TypOperaceMazaniMetadat.zruseniOznaceniKeSmazani:
					l_iTypSmazani = -1;
					break;
			}
			var l_oDel = new gspg_del_pri_ixp_01(Database);
			l_oDel.SetInParams(
				SessionInfo.LogPorCislo,
				new GInt16(0),
				_ixp, //PID
				_datZmena, //l_datZmena
				new GInt16(l_iTypSmazani), //l_typSmazani
				AktualniSpisovna,
				new GInt16(2)
				);

			l_oDel.Execute();

			// Text and ok flag are read before the error check, but a negative v_sql_err throws
			// and neither reaches the caller.
			if (!l_oDel.v_err_txt.IsNullOrEmpty)
			{
				_errText = l_oDel.v_err_txt.Value.Trim();
			}
			bool l_bOk = l_oDel.v_dopadlo_ok.Value == 1;

			if (l_oDel.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oDel.v_err_code.ToString().Trim());
			}
			return l_bOk;
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23400659, 23420069)]
		void IGAkceVeSpisovne.SetZnackuBaliku(GInt16 rezim)
		{
			SetZnackuBaliku(rezim, true);
		}

		/// <summary>
		/// Nastaví režim znaèky balíku.
		/// </summary>
		/// <param name="rezim">Hodnota znaèky.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23400659, 23420069)]
		public void SetZnackuBaliku(GInt16 rezim, bool newTransaction = false)
		{
			// Sets the package mark mode; pair 23400659/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_SetZnackuBaliku(rezim);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23400659, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Metoda pro svou èinnost vyuívá DB objekt gspg_init_zn_zup1.
		/// </summary>
		/// <param name="rezim">Hodnota znaèky.</param>
		[GTransactionException(23400659, 23420069)]
		private void Trans_Commit_SetZnackuBaliku(
			GInt16 rezim
			)
		{
			// Sends rezim as given to gspg_init_zn_zup1 without validation; a negative v_sql_err
			// throws with the error code as message.
			gspg_init_zn_zup1 l_oDlp = new gspg_init_zn_zup1(Database);

			l_oDlp.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), rezim);

			l_oDlp.Execute();

			if (l_oDlp.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oDlp.v_err_code.ToString().Trim());
			}
		}
		/// <summary>
		///Doplní rok spouštìcí události.
		///Metoda pro svou èinnost využívá DB objekt gspg_set_spo_uda_01.
		///</summary>
		///<param name="_ixs"></param>
		///<param name="_typRezimu"></param>
		///<param name="_rokSpUdal"></param>
		///<param name="_datZmena"></param>
		[GTransactionException(23900301, 23420069)]
		void IGAkceVeSpisovne.DoplnRokSpousteciUdalosti(GString _ixs, TypRezimuPraceSeznamu _typRezimu, GInt16 _rokSpUdal, GDateTime _datZmena)
		{
			// Interface entry point; runs the year update in its own transaction.
			DoplnRokSpousteciUdalosti(_ixs, _typRezimu, _rokSpUdal, _datZmena, true);
		}

		/// <summary>
		///Doplní rok spouštìcí události.
		///Metoda pro svou èinnost využívá DB objekt gspg_set_spo_uda_01.
		///</summary>
		///<param name="_ixs"></param>
		/// <param name="_typRezimu"></param>
		/// <param name="_rokSpUdal"></param>
		/// <param name="_datZmena"></param>
		/// <param name="newTransaction"></param>
		[GTransactionException(23900301, 23420069)]
		public void DoplnRokSpousteciUdalosti(GString _ixs, TypRezimuPraceSeznamu _typRezimu, GInt16 _rokSpUdal, GDateTime _datZmena, bool newTransaction = false)
		{
			// Fills in the triggering-event year; pair 23900301/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_DoplnRokSpousteciUdalosti(_ixs, _typRezimu, _rokSpUdal, _datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900301, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		/// <summary>
		/// Sends id, current archive, action flag, year and change date to gspg_set_spo_uda_01; the
		/// flag is 1 only for SkartaceRizeni and 0 for every other mode, and no input is validated
		/// here.
		/// </summary>
		[GTransactionException(23900301, 23420069)]
		private void Trans_Commit_DoplnRokSpousteciUdalosti(
			GString _ixs,
			TypRezimuPraceSeznamu _typRezimu,
			GInt16 _rokSpUdal,
			GDateTime _datZmena
			)
		{
			//Roky spousteci udalosti

			GInt16 l_param = new GInt16(_typRezimu == TypRezimuPraceSeznamu.SkartaceRizeni ? 1 : 0);

			var l_oDlp = new gspg_set_spo_uda_01(Database);

			l_oDlp.SetInParams(SessionInfo.LogPorCislo,
				new GInt16(0),
				_ixs, //l_pid
				AktualniSpisovna,
				l_param, //l_TypAkce
				_rokSpUdal,
				_datZmena
				);

			l_oDlp.Execute();

			// Failure is reported with the error code as the message.
			if (l_oDlp.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oDlp.v_err_code.ToString().Trim());
			}
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900424, 23420069)]
		void IGAkceVeSpisovne.OdstranSpousteciUdalosti(GString _ixs_zup, GDateTime _datZmena)
		{
			OdstranSpousteciUdalosti(_ixs_zup, _datZmena, true);
		}

		/// <summary>
		/// Odstraní pøíznak spouštìcích událostí.
		/// Pro svou èinnost vyuívá DB objekt gspg_set_bezspud_01.
		/// </summary>
		/// <param name="_ixs_zup">Ukládací prvek.</param>
		/// <param name="_datZmena">Datum zmìny.</param>
		/// <param name="newTransaction">Indicates whether a new transaction will be started additionally</param>
		[GTransactionException(23900424, 23420069)]
		public void OdstranSpousteciUdalosti(GString _ixs_zup, GDateTime _datZmena, bool newTransaction = false)
		{
			// Clears triggering events; pair 23900424/23420069.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_OdstranSpousteciUdalosti(_ixs_zup, _datZmena);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900424, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[GTransactionException(23900424, 23420069)]
		private void Trans_Commit_OdstranSpousteciUdalosti(GString _ixs_zup, GDateTime _datZmena)
		{
			// Sends unit, current archive, a fixed 1 and the change date to gspg_set_bezspud_01;
			// inputs are not validated and the failure text is the o_err_code value.
			var l_oDel = new gspg_set_bezspud_01(Database);

			l_oDel.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixs_zup, AktualniSpisovna,
							   new GInt16(1), _datZmena);

			l_oDel.Execute();

			if (l_oDel.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(l_oDel.o_err_code.ToString().Trim());
			}
			else
			{
				return;
			}
		}

		#region Kontroly vazeb na spisovnu

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900315, 23420069)]
		void IGAkceVeSpisovne.KontrolaVazbyNaSpisovnu()
		{
			KontrolaVazbyNaSpisovnu(true);
		}

		/// <summary>
		/// Read-only consistency check that throws when archive links are wrong.
		/// </summary>
		[GTransactionException(23900315, 23420069)]
		public void KontrolaVazbyNaSpisovnu(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_KontrolaVazbyNaSpisovnu();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900315, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Looks for active (aktivita 100) spivspi links of the session's function to archives
		/// whose unit differs from the function's unit. A count runs first; only when it finds rows
		/// are the details loaded, listed one per line and thrown as a non-fatal error. Example:
		/// two bad links give a message with two lines.
		/// </summary>
		[GTransactionException(23900315, 23420069)]
		private void Trans_KontrolaVazbyNaSpisovnu()
		{
			var l_sQueryFrom = string.Empty;
			l_sQueryFrom = @" FROM vas.spivspi a, vas.ginsfun b, vas.spisspi c " +
						   "WHERE a.ixs_fun = ? " +
						   "AND a.ixs_fun = b.ixs_fun " +
						   "AND a.ixs_spi = c.ixs_spi " +
						   "AND b.ixs_su <> c.ixs_su " +
						   "AND a.aktivita = 100 ";

			// Count and detail queries share the same FROM and WHERE text, so both see the same
			// rows.
			if (Database.SQL.SelectCount("SELECT COUNT(*) " + l_sQueryFrom, SessionInfo.IxsFun) > 0)
			{
				System.Data.DataTable l_oData = new System.Data.DataTable();

				FillDataTable(l_oData, "SELECT a.ixs_fun, c.ixs_spi, b.ixs_su, c.ixs_su as ixs_su_spi, c.nazev as nazev_spi " + l_sQueryFrom, SessionInfo.IxsFun);
				var i = 1;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				foreach (System.Data.DataRow item in l_oData.Rows)
				{
					var l_sMsg = "ixs_fun: " + item["ixs_fun"].ToString() + " - Spisovna: " + item["ixs_spi"].ToString() + " " + item["nazev_spi"].ToString().Trim()
					+ " - ixs_su: " + item["ixs_su"].ToString() + " - ixs_su_spi: " + item["ixs_su_spi"].ToString();
					sb.Append(Environment.NewLine + l_sMsg);
					Log.Debug("KontrolaVazbyNaSpisovnu:KontrolaVazbyNaSpisovnu 23900421 {0}", l_sMsg);
					i++;

				}
				throw new GNonFatalException(GResources.GetResourceText(23920032) + Environment.NewLine +
					GResources.GetResourceText(23920041) + ":" + Environment.NewLine + sb.ToString() + Environment.NewLine + Environment.NewLine + GResources.GetResourceText(23920035));
			}
		}

		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900316, 23420069)]
		void IGAkceVeSpisovne.KontrolaVazbyFunkcedNaOrj()
		{
			KontrolaVazbyFunkcedNaOrj(true);
		}

		/// <summary>
		/// Read-only check of the function's organisational unit link.
		/// </summary>
		[GTransactionException(23900316, 23420069)]
		public void KontrolaVazbyFunkcedNaOrj(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_KontrolaVazbyFunkcedNaOrj();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23900316, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Reads ixs_isu of the org unit bound to the session's function; an empty value or the one
		/// fixed value compared below makes the check fail with 23920031.
		/// </summary>
		[GTransactionException(23900316, 23420069)]
		private void Trans_KontrolaVazbyFunkcedNaOrj()
		{
			GString l_sIxsIsu = new GString((ushort)12);

			Database.SQL.SelectImmediate(@"SELECT a.ixs_isu FROM vas.ginsorj a, vas.ginsfun b WHERE b.ixs_fun = ? AND a.ixs_orj = b.ixs_orj ", SessionInfo.IxsFun, l_sIxsIsu);
			if (l_sIxsIsu == null || l_sIxsIsu.IsNullOrEmpty || l_sIxsIsu.Trim() == "0000SE00000M")
			{
				throw new GNonFatalException(GResources.GetResourceText(23920031));
			}
		}
		#endregion

		#region nastaveni poznamky ke skartacnimu rizeni
		/// <summary>
		/// Interface entry point.
		/// </summary>
		[GTransactionException(23900402, 23420069)]
		void IGAkceVeSpisovne.UpdatePoznamkyKeSkartRizeni(GString _ixs, TypRezimuPraceSeznamu _typEntity, GString _poznamka)
		{
			UpdatePoznamkyKeSkartRizeni(_ixs, _typEntity, _poznamka, true);
		}

		/// <summary>
		/// Stores a shredding note; pair 23900402/23420069.
		/// </summary>
		[GTransactionException(23900402, 23420069)]
		public void UpdatePoznamkyKeSkartRizeni(GString _ixs, TypRezimuPraceSeznamu _typEntity, GString _poznamka, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				Trans_Commit_UpdatePoznamkyKeSkartRizeni(_ixs, _typEntity, _poznamka);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw new GException(23900402, 23420069, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Requires an id and a non-null note, so an empty note is allowed; the entity mode picks
		/// the table and key, and the note goes into poz_skar.
		/// </summary>
		[GTransactionException(23900402, 23420069)]
		private void Trans_Commit_UpdatePoznamkyKeSkartRizeni(GString _ixs, TypRezimuPraceSeznamu _typEntity, GString _poznamka)
		{
			if (_ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900405);
			}
			if (_ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900406);
			}
			if (_poznamka == null || _poznamka.IsNull)
			{
				throw new GArgumentNullException(23900407);
			}
			string l_sTable = string.Empty;
			string l_sKeyCol = string.Empty;

			switch (_typEntity)
			{
				// These three list modes store the note on spivzup, keyed by ixp.
				case TypRezimuPraceSeznamu.OhlasyBalikuSpis:
				case TypRezimuPraceSeznamu.DokumentySpisu:
				case TypRezimuPraceSeznamu.UkolyVInformacich:
					l_sTable = "spivzup";
					l_sKeyCol = "ixp";
					break;
				// Shredding proceedings store it on spiszup keyed by ixs_zup; any other mode is
				// refused with GArgumentException 23900408.
				case TypRezimuPraceSeznamu.SkartaceRizeni:
					l_sTable = "spiszup";
					l_sKeyCol = "ixs_zup";
					break;
				default:
					throw new GArgumentException(23900408);
			}

			GInsertUpdateBuilder l_oBuilder = new GInsertUpdateBuilder();
			l_oBuilder.Add("poz_skar", _poznamka);
			l_oBuilder.AddKey(l_sKeyCol, _ixs);
			l_oBuilder.RunUpdate(Database, l_sTable, true, false);

		}

		#endregion

		/// <summary>
		/// Resetuje výsledky z minulé akce.
		/// </summary>
		public void ResetVysledkyAkceMazani()
		{
			// Resets spitmaz results for the current archive only, through ResetVysledkuAkce with
			// the where clause built here; this method adds no transaction wrapper.
			var l_oWhere = new GWhereBuilder();

			l_oWhere.Add("ixs_spi", OperatorEnum.Equals, AktualniSpisovna);

			ResetVysledkuAkce("spitmaz", l_oWhere, true);

		}

		/// <summary>
		/// Counters for one deletion pass: Trans_SmazFilesDleSpitdel sets them to 0 before each
		/// pass, SmazFilesFyzicky increments them, and the report reads them right after.
		/// </summary>
		private int m_iPocetOK;
		private int m_iPocetFailed;
	}
}
