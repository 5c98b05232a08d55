using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Popis třídy [GDetWflspid].
	/// </summary>
	public partial class GDetWflspid : GWflsixp, IGDetWflspid
	{
		#region Methody
		#region Hromadne Akce
		/// <summary>
		/// Metoda hromadného odmítnutí redistribuce dokumentu/spisu
		/// </summary>
		/// <param name="duvod">Důvod odmítnutí</param>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp k odmítnutí redistribuce</param>
		/// <param name="newConnection">Znovu spustí databázu(true/false)</param>
		public IGGroupResult HromadneOdmitnutiRedistribuce(GString duvod, GIxpDatZmena[] pisemnosti,
			bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				// Each item is committed on its own, so earlier items stay committed even if a
				// later one fails fatally. Only non-fatal errors are collected; any other error
				// rolls back the current item and ends the whole batch.
				foreach (GIxpDatZmena item in pisemnosti)
				{
					try
					{
						OdmitnutiRedistribuce(item.Ixp, item.DatZmena, duvod, false);
						Database.Commit();
						result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						// Rethrowing with "throw ex" resets the stack trace. The outer catch then
						// wraps the error into a server exception.
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				// Every exception that escapes the loop is wrapped here, including the rethrown
				// fatal ones. An empty array returns an empty result.
				throw new GWflServerException(21900605, 23420065, ex);
			}
			finally
			{
				// The connection is released only when this method opened it, so a caller passing
				// false keeps ownership of its context.
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Metoda hromadného stopu redistribuce dokumentu/spisu
		/// </summary>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp k stop redisribuci</param>
		public IGGroupResult HromadnyStopRedistribuce(GIxpDatZmena[] pisemnosti)
		{
			return this.HromadnyStopRedistribuce(pisemnosti, true);
		}
		/// <summary>
		/// Metoda hromadného stopu redistribuce dokumentu/spisu
		/// </summary>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp k stop redisribuci</param>
		/// <param name="newConnection">Znovu spustí databázu(true/false)</param>
		public IGGroupResult HromadnyStopRedistribuce(GIxpDatZmena[] pisemnosti, bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in pisemnosti)
				{
					try
					{
						StopRedistribuce(item.Ixp, item.DatZmena, false);
						Database.Commit();
						result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400742, 23420065, ex);
			}
			finally
			{
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Metoda hromadner zruseni schvaleni dokumentu/spisu
		/// </summary>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp ke zruseni schvaleni</param>
		public IGGroupResult HromadneZruseniSchvaleni(GIxpDatZmena[] pisemnosti)
		{
			return this.HromadneZruseniSchvaleni(pisemnosti, true);
		}
		/// <summary>
		/// Metoda hromadneho zruseni schvaleni dokumentu/spisu
		/// </summary>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp ke zruseni schvaleni</param>
		/// <param name="newConnection">Znovu spustí databázu(true/false)</param>
		public IGGroupResult HromadneZruseniSchvaleni(GIxpDatZmena[] pisemnosti, bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in pisemnosti)
				{
					try
					{
						GInt16 SSchval = GetSSchval(item.Ixp, false);                        //Stav schvaleni dokumentu/spisu

						// Only documents can lose their approval. A file gets a per-item message
						// and is skipped without touching the database.
						if (GetTypSpis(item.Ixp, false) == (GInt16)TypPisemnosti.Dokument) //91000024 test na dokument/spis
						{
							// Approval can be withdrawn only from the approved state. Any other
							// state is reported per item and left unchanged.
							if (SSchval == (GInt16)GWflStavyPisemnosti.StavPisemnostiSchv.Schvalenyo)//91000025 test stavu schvaleni
							{
								OdschvalDokument(item.Ixp, item.DatZmena, false);
								Database.Commit();
								result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
							}
							else
							{
								result.Add(new GGroupResultItem(item.Ixp, GResources.GetResourceText(21900062)));
							}
						}
						else
						{
							result.Add(new GGroupResultItem(item.Ixp, GResources.GetResourceText(21900061)));
						}
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900358, 23100221, ex);
			}
			finally
			{
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Metoda Hromadného schválení dokumentu
		/// </summary>
		public IGGroupResult HromadneSchvaleni(GString poznamka, GDateTime datSchval, GString ixsFunSchval, GIxpDatZmena[] pisemnosti)
		{
			return this.HromadneSchvaleni(poznamka, datSchval, ixsFunSchval, pisemnosti, true);
		}
		/// <summary>
		/// Metoda Hromadného schválení dokumentu
		/// </summary>
		public IGGroupResult HromadneSchvaleni(GString poznamka, GDateTime datSchval, GString ixsFunSchval, GIxpDatZmena[] pisemnosti, bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in pisemnosti)
				{
					try
					{
						GInt16 SSchval = GetSSchval(item.Ixp, false);                        //Stav schvaleni dokumentu/spisu

						if (GetTypSpis(item.Ixp, false) == (GInt16)TypPisemnosti.Dokument) //91000024 test na dokument/spis
						{
							// Only documents in the standard, not yet approved, state can be
							// approved. Others get a per-item message.
							if (SSchval == (GInt16)GWflStavyPisemnosti.StavPisemnostiSchv.Standard)//91000025 test stavu schvaleni
							{
								SchvalDokument(item.Ixp, poznamka, datSchval, ixsFunSchval, item.DatZmena, false);
								Database.Commit();
								result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
							}
							else
							{
								result.Add(new GGroupResultItem(item.Ixp, GResources.GetResourceText(21900059)));
							}
						}
						else
						{
							result.Add(new GGroupResultItem(item.Ixp, GResources.GetResourceText(21900061)));
						}
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900350, 23100222, ex);
			}
			finally
			{
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Metoda Hromadného stornování dokumentu .
		/// </summary>
		/// <param name="poznamka">Důvod stronu</param>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp k stornu</param>
		public IGGroupResult HromadneStornovani(GString poznamka, GIxpDatZmena[] pisemnosti)
		{
			return this.HromadneStornovani(poznamka, pisemnosti, true);
		}
		/// <summary>
		/// Metoda Hromadného stornování dokumentu
		/// </summary>
		/// <param name="poznamka">Důvod storna</param>
		/// <param name="pisemnosti">GIxpDatZmena pole ve kterém budou ixp k stornu</param>
		/// <param name="newConnection">Znovu spustí databázi(true/false)</param>
		public IGGroupResult HromadneStornovani(GString poznamka, GIxpDatZmena[] pisemnosti, bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in pisemnosti)
				{
					try
					{
						// The approval state read here is not used for any decision. Cancellation
						// is attempted whatever the state, and its rules are enforced inside
						// StornovaniDokumentu.
						GInt16 SSchval = GetSSchval(item.Ixp, false);                        //Stav schvaleni dokumentu/spisu

						StornovaniDokumentu(item.Ixp, poznamka, item.DatZmena, false);
						Database.Commit();
						result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900357, 23100223, ex);
			}
			finally
			{
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}
		#endregion

		/// <summary>
		/// Provede přidělení spisu/dok
		/// </summary>
		/// <param name="ixp">[IXP] spisu/dok</param>
		/// <param name="datumZmena">[Datum posled změny] spisu/dok</param>
		/// <param name="ixsSuDo">[IXS] cílové správní uzlu</param>
		/// <param name="ixsFunDo">[IXS] cílové organizační funkce</param>
		/// <param name="ucelDist">[Komentář]</param>
		/// <param name="stopDist">[Stop distribuci] (true/false)</param>
		/// <param name="primo">[Provést distribuci přímo]</param>
		/// <returns>Vrací nově vygenerovanou hodnotu datum posledni změny pisemnosti.</returns>
		/// <exception cref="GException">Obecná chyba</exception>
		/// <exception cref="GArgumentNullException">[ixp] je null</exception>
		public GDateTime Prideleni(GString ixp, GDateTime datumZmena, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo)
		{
			return this.Prideleni(ixp, datumZmena, ixsSuDo, ixsFunDo, ucelDist, stopDist, primo, true);
		}

		/// <summary>
		/// Metoda slouží pro přiděleni spisu/dokumentu z klient aplikace v LUPĚ--> Funkce--> Přidělit, bez schválení
		/// </summary>
		/// <param name="ixp">[IXP] spisu/dok</param>
		/// <param name="datumZmena">[Datum posled změny] spisu/dok</param>
		/// <param name="ixsSuDo">[IXS] cílové správní uzlu</param>
		/// <param name="ixsFunDo">[IXS] cílové organizační funkce</param>
		/// <param name="ucelDist">[Komentář]</param>
		/// <param name="stopDist">[Stop distribuci] (true/false)</param>
		/// <param name="primo">[Provést distribuci přímo]</param>
		/// <param name="newTransaction">Má bežet na nové transakci (true/false)</param>
		/// <returns>Vrací nově vygenerovanou hodnotu datum posledni změny pisemnosti.</returns>
		/// <exception cref="GException">Obecná chyba</exception>
		/// <exception cref="GArgumentNullException">[ixp] je null</exception>
		public GDateTime Prideleni(GString ixp, GDateTime datumZmena, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo, bool newTransaction)
		{
			if (((ixp == null) || (ixp.IsNullOrEmpty)))
				throw new GArgumentNullException(23401323);

			if (ixsSuDo == null)
				ixsSuDo = new GString(12);

			if (ixsFunDo == null)
				ixsFunDo = new GString(12);

			// An organisational function made only of whitespace is treated as absent and passed
			// to the procedure as Null, so assignment then targets the node in ixsSuDo.
			if (ixsFunDo.IsNullOrEmpty || (ixsFunDo.Trim() == ""))
				ixsFunDo = GString.Null;

			if ((ucelDist == null))
				ucelDist = new GString("");

			if (newTransaction)
				this.ReinitServerContext();

			// The purpose text is cut to 100 characters before it is passed to the procedure.
			ucelDist = GString.Left(ucelDist, 100);

			var spg_pri_one = new gspg_pri_one_01(Database);

			try
			{
				// A missing last-change date is read from the database, so the stored procedure
				// always receives a concrete date to check against.
				if (datumZmena == null || datumZmena.IsNull)
					datumZmena = this.DatumPosledniZmenyPisemnosti(ixp, false);

				try
				{
					spg_pri_one.SetInParams(
											 SessionInfo.LogPorCislo, //Porad.číslo zpráv
											 new GInt16(newTransaction == true ? 1 : 0), // transakce - provádí se commit, 0= neprovádí se commit
											 ixp, // pisemnosti ixp  (GD -  IXP())
											 datumZmena,   // datum preavzeti IXIS z DB db_windows
											 ixsSuDo, // ixsuzle ze zalozky priza
											 ixsFunDo, // ixsfun ze zalozky priza nebo distribuce dokumentum
											 ucelDist,   // ucel distribuce
											 stopDist == true ? 1 : 0, // stop distribuce
											 primo == true ? 1 : 0);  // pme -prime vydani
					spg_pri_one.Execute();

					// A commit happens here only in the standalone path. The bulk callers pass
					// false and commit each item themselves.
					if (newTransaction)
						this.Database.Commit();
				}
				catch (GFatalSplException ex)
				{
					this.Database.Rollback();
					throw new GWflServerException(23400110, 23400011, new Exception(spg_pri_one.o_lok_err.Trimmed, ex), ixp.BaseValue);
				}
				catch (GNonFatalSplException ex)
				{
					// A recoverable procedure error becomes GNonFatalException, which the bulk
					// loops record as a per-item message instead of aborting the batch.
					this.Database.Rollback();
					throw new GNonFatalException(23400556, 23400000, new Exception(spg_pri_one.o_lok_err.Trimmed, ex), ex.UserErrorText);
				}
				catch (Exception ex)
				{
					this.Database.Rollback();
					throw new GWflServerException(23400176, 23400011, ex, ixp.BaseValue);
				}
			}

			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
			// This returns the new last-change date produced by the procedure. Callers that change
			// the same record again must use this value, not the one they passed in.
			return spg_pri_one.o_dat_zmena;
		}

		/// <summary>
		/// Metoda HromadnePrideleniSchvalit
		/// </summary>
		public IGGroupResult HromadnePrideleniSchvalit(GIxpDatZmena[] IxpDokumentu, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopRedis, bool primo, GString ixsFunSchvalovatel)
		{
			return this.HromadnePrideleniSchvalit(IxpDokumentu, ixsSuDo, ixsFunDo, ucelDist, stopRedis, primo, ixsFunSchvalovatel, true);
		}
		/// <summary>
		/// Metoda HromadnePrideleniSchvalit
		/// </summary>
		public IGGroupResult HromadnePrideleniSchvalit(GIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo, GString ixsFunSchvalovatel, bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in ixpDatZmenaArr)
				{
					try
					{
						// Zjištění pouze zda je pro ixs fun předaná komentář slouží hlavně pro vlaidaci 
						GString nazevFunkceUzlu = GString.Null;
						GString ixsFunSchvalDo = ixsFunDo;
						// If no function is given, the text names the administrative node and the
						// request is sent to the node identifier, so ixsSuDo must then be set.
						if (ixsFunDo != null && !ixsFunDo.IsNullOrEmpty)
						{
							Gin.Server.GGinsfun gFun = new Gin.Server.GGinsfun();
							nazevFunkceUzlu = gFun.JmenoReferentaVeFunkciANazevFunkce(ixsFunDo);
						}
						else
						{
							Gin.Server.GGinspod gUz = new Gin.Server.GGinspod();
							nazevFunkceUzlu = gUz.NazevUzlu(ixsSuDo);
							ixsFunSchvalDo = ixsSuDo;
						}

						// Zjištění komentáře pro předání žádosti ESU
						GString ucelZadosti = GResources.GetResourceText(21900113, ServerContext.GetSessionInfo().NazevRf, nazevFunkceUzlu, ucelDist);
						// The request text is cut to 254 characters after the resource template
						// has been filled in.
						ucelZadosti = GString.Left(ucelZadosti, 254);

						// Request type 1080 marks an assignment awaiting approval. Nothing is
						// assigned here; only the approval request is recorded and committed per
						// item.
						PridejZadostDoEpk(item.Ixp, ServerContext.GetSessionInfo().IxsFun, ixsFunSchvalovatel,
							(GInt16)1080, ucelZadosti, (GInt16)100, GString.Null, GInt16.Parse(0),
							GInt16.Parse(0), GInt16.Parse(0), GInt16.Parse(0), GDateTime.Null, GInt16.Parse(1),
							GString.Null, ixsFunSchvalDo, primo ? GInt16.Parse(1) : GInt16.Parse(0), ucelDist, false);
						Database.Commit();
						result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900664, 21900116, ex);
			}
			finally
			{
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Hromadné předání písemností ke schválení
		/// </summary>
		/// <param name="ucelDist">Účel předání</param>
		public IGGroupResult HromadnePredaniSchvalit(GIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, GString ucelDist, GString ixsFunSchvalovatel)
		{
			return this.HromadnePredaniSchvalit(ixpDatZmenaArr, ixsSuDo, ixsFunDo, ucelDist, ixsFunSchvalovatel, true);
		}
		/// <summary>
		/// Hromadné předání písemností ke schválení
		/// </summary>
		/// <param name="ucelDist">Účel předání</param>
		public IGGroupResult HromadnePredaniSchvalit(GIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, GString ucelDist, GString ixsFunSchvalovatel, bool newTransaction)
		{
			if (newTransaction)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in ixpDatZmenaArr)
				{
					try
					{
						// Unlike the assignment variant, the function name is always looked up, so
						// ixsFunDo is expected to be set here.
						Gin.Server.GGinsfun gFun = new Gin.Server.GGinsfun();
						GString nazevFunkceUzlu = gFun.JmenoReferentaVeFunkciANazevFunkce(ixsFunDo);

						// Zjištění komentáře pro předání žádosti ESU
						GString ucelZadosti = GResources.GetResourceText(21900114, ServerContext.GetSessionInfo().NazevRf, nazevFunkceUzlu, ucelDist);
						ucelZadosti = GString.Left(ucelZadosti, 254);

						// Předání uživatelům v nadřízených funkcích
						PridejZadostDoEpk(item.Ixp, ServerContext.GetSessionInfo().IxsFun, ixsFunSchvalovatel,
							(GInt16)1090, ucelZadosti, (GInt16)100, GString.Null, GInt16.Parse(0),
							GInt16.Parse(0), GInt16.Parse(0), GInt16.Parse(0), GDateTime.Null, GInt16.Parse(1),
							GString.Null, ixsFunDo, GInt16.Parse(0), ucelDist, false);

						Database.Commit();
						result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(21900665, 21900116, ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Metoda HromadnePrideleni
		/// </summary>
		public IGGroupResult HromadnePrideleni(GIxpDatZmena[] ixpDatZmena, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo)
		{
			return this.HromadnePrideleni(ixpDatZmena, ixsSuDo, ixsFunDo, ucelDist, stopDist, primo, true);
		}
		/// <summary>
		/// Metoda HromadnePrideleni
		/// </summary>
		public IGGroupResult HromadnePrideleni(GIxpDatZmena[] ixpDatZmenaArr, GString ixsSuDo, GString ixsFunDo, GString ucelDist, bool stopDist, bool primo, bool newConnection)
		{
			if (newConnection)
				base.ReinitServerContext();

			var result = new GGroupResult();

			try
			{
				foreach (GIxpDatZmena item in ixpDatZmenaArr)
				{
					try
					{
						// Passing false makes Prideleni neither commit nor disconnect, so this
						// loop owns the per-item transaction.
						Prideleni(item.Ixp, item.DatZmena, ixsSuDo, ixsFunDo, ucelDist, stopDist, primo, false);
						Database.Commit();
						result.Add(new GGroupResultItem(item.Ixp, GString.Empty));
					}
					catch (GNonFatalException ex)
					{
						Database.Rollback();
						result.Add(new GGroupResultItem(item.Ixp, ex.ShortMessage));
					}
					catch (Exception ex)
					{
						Database.Rollback();
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400743, 23420066, ex);
			}
			finally
			{
				if (newConnection)
					this.CondDbDisconnect();
			}

			return result;
		}

		/// <summary>
		/// Provede pro daný spis/dokument [IXP] sql dotaz do [WFLSPID] pro Lupu
		/// </summary>
		/// <param name="znacka">[cs_akt_znacka] dok/spisu</param>
		/// <param name="IxpIntUra">IXP písemnosti pro test zda nemá redistribuční ještě jako vyřízenou</param>
		/// <returns>SeznamLupaDataTable</returns>
		public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuSeZnackou(GString znacka, GString IxpIntUra, params GFilter<ColWflspid>[] filters)
		{
			return this.SeznamDokumentuSeZnackou(znacka, IxpIntUra, true, filters);
		}
		/// <summary>
		/// Provede pro daný spis/dokument [IXP] sql dotaz do [WFLSPID] pro Lupu
		/// </summary>
		/// <param name="znacka">[cs_akt_znacka] dok/spisu</param>
		/// <param name="IxpIntUra">IXP písemnosti pro test zda nemá redistribuční ještě jako vyřízenou</param>
		/// <returns>SeznamLupaDataTable</returns>
		public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuSeZnackou(GString znacka, GString IxpIntUra, bool newTransaction, params GFilter<ColWflspid>[] filters)
		{
			var spiDoc = new GWflSearch();
			// A null reference number is rejected before any connection is reinitialised, so the
			// finally block has nothing to disconnect.
			if (znacka == null)
				throw new GArgumentNullException(23400703, "znacka"); // nelze vyhledat spis dokument, neboť není zadaná značka.

			// Zahájení transakce.
			try
			{
				if (newTransaction)
					ReinitServerContext();

				#region Definice inner sub-metody (pouze pro tuto metodu)
				MyDelegate SelectMetoda = delegate(string DelegateWhere)
				{
					Log.Debug("CreateSelect: Začátek společné metody pro Select.");

					string result = SelectProLupu;

					try
					{
						if ((IxpIntUra != null && !IxpIntUra.IsNullOrEmpty))
						{
							// Single quotes are doubled before the value is spliced into the SQL
							// literal, so an identifier containing a quote cannot end the string
							// early.
							string ixpIntUraSql = IxpIntUra.Value.ToString().Replace("'", "''");
							// The item clause overwrites whatever DelegateWhere was passed in, so
							// when IxpIntUra is set, the reference-number condition built by the
							// caller is dropped and only the linked-document and same-file
							// condition applies.
							DelegateWhere = "( wflspid.ixp IN ( select wflvpis.ixp_2 from vas.wflvpis wflvpis where wflvpis.ixp_1 = '" + ixpIntUraSql + "' AND wflvpis.typ_vpp = 60 ) ";
							DelegateWhere += " OR (wflspid.ixp_spis IN ( SELECT p.ixp_spis FROM vas.wflspid p WHERE p.ixp = '" + ixpIntUraSql + "' ) AND wflspid.ixp<> '" + ixpIntUraSql + "' )) ";
						}

						GWhereBuilder whereBuilder = PrepareFilters(filters);

						PridejFiltrNaPristup(whereBuilder, "wflspid");

						Log.Debug("CreateSelect: Přidány filtry na přístup.");

						result = result + DelegateWhere + " AND " + whereBuilder.Where;

						// The final query is the filtered select unioned with the same text where
						// every "wflspid" is replaced by "wflspidxx", including the table alias
						// and column prefixes, so both halves must keep identical column lists and
						// access filters.
						result = result + " UNION " + result.Replace("wflspid", "wflspidxx");
					}
					catch (GException ex)
					{
						throw new GException(32000152, 32000192, ex); // Metoda SeznamDokumentuSeZnackou
					}

					Log.Debug("CreateSelect: Výstup z metody.");
					return result;
				};
				#endregion

				var Wflspiddata = new SeznamLupaDataSet.SeznamLupaDataTable();
				var where = "";
				var seznamSeZnackouSsldspi = new List<GSsldspiDto>();

				try
				{
					Log.Debug("Spouštím metodu pro dohledání případných historických ČJ (značek).");
					var select = new GSelectBuilder();
					select.Add("ixp_spis");
					select.Add("ixp");
					// The historical lookup uses the same prefix rule as the current-number
					// search, matching every recorded reference that starts with the normalised
					// input.
					select.Where("cs_cj_doc LIKE ?", (GString)(MakeCs(znacka) + (GString)"%"));
					select.From("vas.ssldspi");

					var request = new GServiceListRequest<GSsldspiFilter>();
					seznamSeZnackouSsldspi = select.ExecuteRequest<GSsldspiDto>(this, request).Data.ToList();
				}
				catch (GException ex)
				{
					throw new GException(32000153, 32000193, ex); // Metoda SeznamDokumentuSeZnackou
				}

				Log.Debug("Metodu pro dohledání historických ČJ (značek) byla dokončena.");
				if (seznamSeZnackouSsldspi.Count > 0)
				{
					var SeznamIxp = "";
					for (int i = 0; i < seznamSeZnackouSsldspi.Count; i++)
					{
						var item = seznamSeZnackouSsldspi[i];
						if (item.ixp.HasValue())
						{
							// The comma is added based on the list position, not on whether an
							// earlier entry was written, so if the first entry has no ixp, the
							// list can start with a comma.
							if (i > 0)
							{
								SeznamIxp += ",";
							}
							SeznamIxp += string.Format("'{0}'", item.ixp);
						}
					}

					// A single historical match is queried with equality; several matches use IN
					// over the joined list. Either way the method returns here and never falls
					// back to the current reference number.
					if (seznamSeZnackouSsldspi.Count == 1 && seznamSeZnackouSsldspi[0].ixp.HasValue())
					{
						where = string.Format("wflspid.ixp = '{0}'", seznamSeZnackouSsldspi[0].ixp);
						try
						{
							Database.SQL.FillDataTable(Wflspiddata, SelectMetoda(where));
							Log.Debug("Dle nalezeného jednoho hist ČJ (značky) jsem dohledal danou písemnost.");
						}
						catch (GException ex)
						{
							throw new GException(32000154, 32000194, ex); // Metoda SeznamDokumentuSeZnackou
						}
						// Image columns are added after the table is filled, on every return path.
						AddImageColumnsDokSpis(Wflspiddata);

						return Wflspiddata;
					}
					else if (seznamSeZnackouSsldspi.Count > 1)
					{
						where = string.Format("wflspid.ixp IN ({0})", SeznamIxp);
						try
						{
							Database.SQL.FillDataTable(Wflspiddata, SelectMetoda(where));
							Log.Debug("Dle nalezených více hist. ČJ (značek) jsem dohledal dané písemnosti.");
						}
						catch (GException ex)
						{
							throw new GException(32000155, 32000195, ex); // Metoda SeznamDokumentuSeZnackou
						}
						AddImageColumnsDokSpis(Wflspiddata);

						return Wflspiddata;
					}
				}

				Log.Debug("Standardní větev dohledání písemnosti dle aktuální značky.");

				//Dotaz vyhledá všechny spisy/dokumenty které mají v sobě obsaženou hledanou značku
				//Vyhledání dokumentu/spisu heldáním v CS_ZNACKA
				where = "wflspid.cs_akt_znacka LIKE '" + (((string)MakeCs(znacka)) ?? "").Replace("'", "''") + "%'";

				try
				{
					Database.SQL.FillDataTable(Wflspiddata, SelectMetoda(where));
				}
				catch (GException ex)
				{
					throw new GException(32000156, 32000196, ex); // Metoda SeznamDokumentuSeZnackou
				}
				AddImageColumnsDokSpis(Wflspiddata);

				return Wflspiddata;
			}
			catch (Exception ex)
			{
				// Any failure, including one from the nested helpers, is wrapped with the trimmed
				// reference number so the error names what was searched.
				throw new GWflServerException(23400088, 23420061, ex, znacka.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Dohledání seznamu/přehledu spisů a dokumentů, kde je daný spis druhotný doc. se stejnou značkou
		/// </summary>
		/// <param name="znacka">[cs_akt_znacka] dok/spisu</param>
		/// <param name="IxpIntUra">IXPinterní redistribuce</param>
		/// <returns>returns SeznamLupaDataTable</returns>
		public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDleDbFulltextu(GString znacka, GString IxpIntUra)
		{
			return this.SeznamDokumentuDleDbFulltextu(znacka, IxpIntUra, true);
		}
		#endregion
	}
}
