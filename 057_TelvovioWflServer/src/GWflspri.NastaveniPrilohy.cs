using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ids2.Server; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Wfl.Interface;
using System;
using System.Data;
using System.Linq;
using OdeslaniSeznamPrilohPisemnostiRow = Telvovio.Wfl.Interface.OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow;

namespace Telvovio.Wfl.Server
{
	// ReSharper disable once UnusedType.Global
	// ReSharper disable once InconsistentNaming
	public partial class GWflspri: GWflCommon, IGWflspri
	{
		/// <summary>
		///     Seznam příloh pisemnosti pro UịV Odeslání
		///     Metoda náhradou za GWflspriSearch.SearchForOdeslaniSeznamPrilohPisemnosti. Tohle je jen v servisní vrstvě, není k ničemu,
		///     co by se taháto po sítí!!!
		///     Tam neprocházela dat contrakt, dedikované datsety a teď neví, že jste posílali apod.
		/// </summary>
		/// <param name="ixp">IXP PISEMNOSTI</param>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		public OdeslaniSeznamPrilohPisemnostiDataSet SeznamObrazPisemnostiOdeslani(GString ixp, bool newTransaction)
		{
			// An empty or null document id is rejected before any connection is opened.
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100201);
			}

			var odeslaniSeznamPrilohPisemnosti = new OdeslaniSeznamPrilohPisemnostiDataSet();
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				GInt32 logPorCislo = ServerContext.GetSessionInfo().LogPorCislo;

				// The five wfltmdk subqueries take the session's log_por_cislo, and the final
				// placeholder takes ixp. The argument order in both FillDataTable calls must match
				// this: five logPorCislo values, then ixp. Only active main components (aktivita
				// 100, typ_elp 0) are listed. The signature (typ_elp 30) and time-stamp (typ_elp
				// 50) columns come from the highest linked ixb_elp, so a component with several
				// signatures shows only the latest one.
				string sql = @" SELECT wflsepx.ixp as ixp,
										0 as por_cislo,
										wflsixb.soubor as obsah_text,
										wflsixb.popis as poznamka,
										wflsepx.dat_zmena as dat_zmena,
										wflsepx.zmenu_prov as zmenu_prov,
										1 as s_ele,
										wflsepx.ixb as ixb,
										wflsepx.aktivita as aktivita,
										wflsepx.s_sgn as s_sgn,
										(Select Count(*) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30) as je_podpis, 
										(Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30) as ixb_podpis,
										(Select Count(*) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50) as je_cas_r,
										(Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50) as ixb_cas_r,
										(Select p.ixs_ulo FROM vas.wflsixb p where p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30)) as ixs_ulo_podpis,
										(Select p.ixs_ulo FROM vas.wflsixb p where p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50)) as ixs_ulo_cas_r,
										0 as vyber_ixb,
										0 as vyber_podpis,
										0 as vyber_cas_r,
										0 as konvertovat,
										1 as typ_konverze,
										1 as typ_tisku,
										wflsixb.soubor_pri as soubor_pri,
										wflsepx.kov_typ_soub as kov_typ_soub,
										wflsixb.soubor as soubor,
										0 as display_only,
										wflsepx.popis as popis,
										(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = wflsixb.ixs_ulo AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (0,2,4)) as je_in_sgn,
										(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = wflsixb.ixs_ulo AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (4,5)) as je_in_cr,
										(SELECT Count(*) FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as je_ixs_ulo_pre,
										0 as vyber_ixs_ulo_pre,
										(SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as ixs_ulo_pre,
										(SELECT soubor_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as soubor_pre,
										(SELECT soubor_pri_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo) as soubor_pri_pre,
										wflsixb.ixs_ulo as ixs_ulo,
										wflsixb.velikost as velikost,
										(Select p.velikost FROM vas.wflsixb p WHERE p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 30)) as velikost_podpisu,
										(Select p.velikost FROM vas.wflsixb p WHERE p.ixb = (Select MAX(a.ixb_elp) from vas.wflvixb a, vas.wflsepx b where a.ixb_orig = wflsepx.ixb AND a.ixs_ulo_orig = wflsixb.ixs_ulo AND b.ixp = wflsepx.ixp AND b.ixb = a.ixb_elp AND b.typ_elp = 50)) as velikost_tst,
										(Select Max(p.velikost) FROM vas.wflhixb p WHERE p.ixs_ulo = (SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = wflsixb.ixs_ulo)) as velikost_pre 
									FROM vas.wflsepx wflsepx,
										 vas.wflsixb wflsixb 
									 WHERE wflsepx.ixp = ?
										 AND wflsepx.aktivita = 100 
										 AND wflsepx.typ_elp = 0 
										 AND wflsepx.ixb = wflsixb.ixb 
									ORDER BY wflsepx.ixb";

				//Naplnění datasetu
				FillDataTable(
					odeslaniSeznamPrilohPisemnosti.OdeslaniSeznamPrilohPisemnosti,
					sql,
					logPorCislo, logPorCislo, logPorCislo, logPorCislo, logPorCislo, ixp);

				// With gin_odes_verze set to 1, the list is built twice. The pre-conversion
				// columns (je_ixs_ulo_pre, ixs_ulo_pre, soubor_pre, soubor_pri_pre, velikost_pre)
				// are read from vas.wfltmdk for this session's log_por_cislo. The second fill is
				// what lets them reflect the state after the loop below.
				if (Configuration.GetDatabaseParameter("gin_odes_verze", 0) == 1)
				{
					var tmpM = new GWfltmdk();
					// The session's temporary records are deleted before the loop. This keeps rows
					// from an earlier call from feeding the pre-conversion columns of the refill.
					tmpM.SmazVsechnyZaznamy(false);
					var tmp = new GWflEle();
					foreach (OdeslaniSeznamPrilohPisemnostiRow odeslaniSeznamPrilohPisemnostiRow in odeslaniSeznamPrilohPisemnosti.OdeslaniSeznamPrilohPisemnosti.Rows)
					{
						if (odeslaniSeznamPrilohPisemnostiRow.s_ele != 0)
						{
							GString soubor;
							GInt32 velikost;
							GString soubor_pri;
							GString new_soubor;

							// This runs for every electronic row of the first fill. Its out values
							// are not used here; the effect that matters is what the second fill
							// reads back from the database.
							tmp.VerzePredKonverzi(odeslaniSeznamPrilohPisemnostiRow.ixb, odeslaniSeznamPrilohPisemnostiRow.ixs_ulo, true, out soubor, out velikost, out soubor_pri, out new_soubor, false);
						}
					}

					// The dataset is cleared before refilling so the second read replaces the
					// first rather than appending to it.
					odeslaniSeznamPrilohPisemnosti.Clear();
					//Naplnění datasetu
					FillDataTable(
						odeslaniSeznamPrilohPisemnosti.OdeslaniSeznamPrilohPisemnosti,
						sql,
						logPorCislo, logPorCislo, logPorCislo, logPorCislo, logPorCislo, ixp);
				}

				// The query always returns konvertovat as 0. It is filled in here afterwards from
				// the file name and the converted file type, so it has to run after the last fill.
				foreach (OdeslaniSeznamPrilohPisemnostiRow odeslaniSeznamPrilohPisemnostiRow in odeslaniSeznamPrilohPisemnosti.OdeslaniSeznamPrilohPisemnosti.Rows)
				{
					odeslaniSeznamPrilohPisemnostiRow.konvertovat = new GInt32(DoporucenaKonverzeDoPdf(odeslaniSeznamPrilohPisemnostiRow.soubor_pri.ToString(), odeslaniSeznamPrilohPisemnostiRow.kov_typ_soub.ToString()));
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23100202, 23100115, ex, "OdeslaniSeznamPrilohPisemnosti");
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return odeslaniSeznamPrilohPisemnosti;
		}

		public DataTable SeznamIxbPisemnosti(GString ixp)
		{
			// The short overload always opens its own transaction and disconnects afterwards.
			return SeznamIxbPisemnosti(ixp, true);
		}

		public DataTable SeznamIxbPisemnosti(GString ixp, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var tabulka = new DataTable();
				// All active components of the document are returned, of every typ_elp, as ixb and
				// typ_elp only.
				Database.SQL.FillDataTable(tabulka, @"SELECT wflsepx.ixb,wflsepx.typ_elp FROM vas.wflsepx wflsepx
				 WHERE ixp = ? AND aktivita = 100",
					new[]
					{
						ixp
					});
				return tabulka;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(29500048, 29550028, ex);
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
		/// Doplněno <see cref="GWfl.SeznamIxbPisemnostiProHromadneOdeslani"/>
		/// </summary>
		/// <param name="ixp"></param>
		/// <returns></returns>
		// ReSharper disable once IdentifierTypo
		public Interface.GSeznamIxbPisemnostiDto[] Trans_SeznamIxbPisemnostiProHromadneOdeslani(GString ixp)
		{
			try
			{
				//vazby musi byt stejne jako ve wflMethods.SeznamIxbPisemnostiProHromadneOdeslani
				var where = new GWhereBuilder().Add("wflsepx.ixp", OperatorEnum.Equals, ixp).Add("wflsepx.aktivita", OperatorEnum.Equals, GGincaktEnum.Aktivni);
				where.AddOr(new GWhere("wflcktp.priz_ode_pri", new GWhereOperatorValue(OperatorEnum.Equals, GString.Null)), new GWhere("wflcktp.priz_ode_pri", new GWhereOperatorValue(OperatorEnum.Equals, new GInt16(1))));

				return new GSelectBuilder<Interface.GSeznamIxbPisemnostiDto>()
						.Add("wflsepx.ixb")
						.Add("wflsepx.typ_elp")
						.From("vas.wflsepx wflsepx")
						.LeftJoin("vas.wflspri wflspri", $"wflsepx.ixb = wflspri.ixb AND wflspri.aktivita = {GGincaktEnum.Aktivni}")
						.LeftJoin("vas.wflcktp wflcktp", $"wflspri.ktg_typ_pri = wflcktp.ktg_typ_pri AND wflcktp.aktivita = {GGincaktEnum.Aktivni}")
						.Where(where)
						.Execute<Interface.GSeznamIxbPisemnostiDto>(Database)?.ToArray() ?? Array.Empty<Interface.GSeznamIxbPisemnostiDto>();
			}
			catch (Exception e)
			{
				throw new GWflServerException(32150430, 29550028, e);
			}
		}


		/// <summary>
		/// Zjistí počet příloh pisemnosti.
		/// </summary>
		/// <param name="ixp">IXP PISEMNOSTI</param>
		/// <param name="jenAktivni">Pokud true, jen aktivní přílohy, jinak i ty, které jsou odstraněny (ale stále existují v db).</param>
		/// <param name="vcetneObrazu">Pokud true, přidá k datům a celkovému počtu informace a počet obrazu - pokud false, bez el.obrazu</param>
		/// <returns>Počet příloh pisemnosti.</returns>
		public int PocetPrilohPisemnosti(GString ixp, bool jenAktivni = true, bool vcetneObrazu = false)
		{
			// The short overload always opens its own transaction.
			return PocetPrilohPisemnosti(ixp, jenAktivni, vcetneObrazu, true);
		}

		/// <summary>
		/// Zjistí počet příloh pisemnosti.
		/// </summary>
		/// <param name="ixp">IXP PISEMNOSTI</param>
		/// <param name="jenAktivni">Pokud true, jen aktivní přílohy, jinak i ty, které jsou odstraněny (ale stále existují v db).</param>
		/// <param name="vcetneObrazu">Pokud true, přidá k datům a celkovému počtu informace a počet obrazu - pokud false, bez el.obrazu</param>
		/// <param name="newTransaction"></param>
		/// <returns>Počet příloh pisemnosti.</returns>
		public int PocetPrilohPisemnosti(GString ixp, bool jenAktivni, bool vcetneObrazu, bool newTransaction)
		{
			int iPocet = 0;

			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23402003);
			}

			// Without jenAktivni only removed attachments (900) are left out, so inactive ones
			// such as 500 are still counted.
			string sFiltrAktivity = " wflspri.aktivita != 900  ";
			if (jenAktivni)
			{
				sFiltrAktivity = " wflspri.aktivita = 100 ";
			}

			//Připravení datasetu
			var sSeznamPrilohPisemnostiDataSet = new SeznamPrilohPisemnostiDataSet();

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// Non-electronic attachments (s_ele 0) always count. Electronic ones count only
				// when the document has an active wflsepx row of typ_elp 20 for the same ixb.
				// Categories 110, 140 and 500 are never counted. For example, two paper
				// attachments, one electronic attachment with its typ_elp 20 row, and one of
				// category 500 give a count of 3.
				string sSql = @" SELECT COUNT(*) FROM vas.wflspri  wflspri  WHERE wflspri.ixp = ? AND " + sFiltrAktivity + @" AND (wflspri.s_ele = 0 OR (wflspri.s_ele<>0 AND wflspri.ixb IN (SELECT wflsepx.ixb FROM vas.wflsepx wflsepx WHERE wflsepx.ixp = wflspri.ixp AND wflsepx.ixb = wflspri.ixb AND wflsepx.aktivita = 100 AND wflsepx.typ_elp=20))) "
								 + "AND wflspri.ktg_typ_pri NOT IN (110,140,500)";

				//Naplnění datasetu
				iPocet = Database.SQL.SelectCount(sSql, ixp);

				if (vcetneObrazu)
				{
					var oPdfWorkFlow = new GInt16();
					Database.SQL.SelectImmediate(" SELECT wflspid.s_ele FROM vas.wflspid wflspid  WHERE wflspid.ixp = ?", new IGDbType[]
					{
						ixp
					}, new[]
					{
						oPdfWorkFlow
					});
					// If the document has no wflspid row, the value keeps its default and no image
					// is added. Only s_ele 1 or 2 adds exactly one to the count.
					if (oPdfWorkFlow == 1 || oPdfWorkFlow == 2)
					{
						iPocet = iPocet + 1;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23402004, 23421311, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return iPocet;
		}


		/// <summary>
		/// Označí elektronickou instanci objektu přílohy pisemnosti jako el. obraz.
		/// </summary>
		/// <param name="ixp">IXP pisemnosti, ke které patří příloha</param>
		/// <param name="ixbPril">IXB přílohy pisemnosti</param>
		/// <exception cref="GWflServerException">Vnitřní systémová chyba (password, ...)</exception>
		/// <exception cref="GNonFatalException">Objekt nelze zpracovat</exception>
		public void NastavPrilohuJakoElObraz(GString ixp, GString ixbPril)
		{
			NastavPrilohuJakoElObraz(ixp, ixbPril, true);
		}

		/// <summary>
		/// Označí elektronickou instanci objektu přílohy pisemnosti jako el. obraz.
		/// </summary>
		/// <param name="ixp">IXP pisemnosti, ke které patří příloha</param>
		/// <param name="ixbPril">IXB přílohy pisemnosti</param>
		/// <param name="newTransaction">Indikuje, zda se má zahájit nová transakce.</param>
		/// <exception cref="GWflServerException">Vnitřní systémová chyba (password, ...)</exception>
		/// <exception cref="GNonFatalException">Objekt nelze zpracovat</exception>
		public void NastavPrilohuJakoElObraz(GString ixp, GString ixbPril, bool newTransaction)
		{
			//Instance databázové procedury
			var splProc = new gspg_ele_set_obr01(Database);

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// The document's last-change date is read before the call and handed to the
				// procedure together with the session and the trimmed ids.
				GDateTime dLastChange = DatumPosledniZmenyPisemnosti(ixp, false);

				//Nastavení vstupních parametrů
				splProc.SetInParams(SessionInfo.LogPorCislo,
									new GInt16(0),
									ixp.Trimmed,
									ixbPril.Trimmed,
									dLastChange);
				//Volání procedury
				splProc.Execute();

				//potvrzení transakce
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				// The procedure's own error text is carried inside the wrapped exception for
				// diagnosis.
				throw new GWflServerException(29500808, 29550318, new Exception(splProc.o_lok_err.Trimmed, splEx), ixbPril.BaseValueTrimmed);
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				// A non-fatal procedure error keeps its user-facing text, so the caller can show
				// why the object could not be processed.
				throw new GNonFatalException(29500809, 23400000, splEx, splEx.UserErrorText, ixbPril.BaseValueTrimmed);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(29500810, 29550318, ex, ixbPril.BaseValueTrimmed);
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
		/// Nahradí objekt el. přílohy již do systému ve WFL objektech načteným el. obrazem almanachu.
		/// </summary>
		/// <param name="ixp">IXP pisemnosti, ke které patří příloha</param>
		/// <param name="ixbPril">IXB přílohy pisemnosti</param>
		/// <param name="duvod">Důvod nahrazení elektronické přílohy el. obrazem</param>
		/// <exception cref="GWflServerException">Vnitřní systémová chyba (password, ...)</exception>
		/// <exception cref="GNonFatalException">Objekt nelze zpracovat</exception>
		public void ZamenPrilohuSElObrazem(GString ixp, GString ixbPril, GString duvod)
		{
			ZamenPrilohuSElObrazem(ixp, ixbPril, duvod, true);
		}

		/// <summary>
		/// Nahradí objekt el. přílohy již do systému ve WFL objektech načteným el. obrazem almanachu.
		/// </summary>
		/// <param name="ixp">IXP pisemnosti, ke které patří příloha</param>
		/// <param name="ixbPril">IXB přílohy pisemnosti</param>
		/// <param name="duvod">Důvod nahrazení elektronické přílohy el. obrazem</param>
		/// <param name="newTransaction">Indikuje, zda se má zahájit nová transakce.</param>
		/// <exception cref="GWflServerException">Vnitřní systémová chyba (password, ...)</exception>
		/// <exception cref="GNonFatalException">Objekt nelze zpracovat</exception>
		public void ZamenPrilohuSElObrazem(GString ixp, GString ixbPril, GString duvod, bool newTransaction)
		{
			//Instance databázové procedury
			var splProc = new gspg_ele_set_obr11(Database);

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// As when marking an image, the last-change date is read first and passed in with
				// the reason for the replacement.
				GDateTime dLastChange = DatumPosledniZmenyPisemnosti(ixp, false);

				//Nastavení vstupních parametrů
				splProc.SetInParams(SessionInfo.LogPorCislo,
									new GInt16(0),
									ixp.Trimmed,
									ixbPril.Trimmed,
									duvod,
									dLastChange);
				//Volání procedury
				splProc.Execute();

				//potvrzení transakce
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				throw new GWflServerException(21900508, 29550318, new Exception(splProc.o_lok_err.Trimmed, splEx), ixbPril.BaseValueTrimmed);
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(21900509, 23400000, splEx, splEx.UserErrorText, ixbPril.BaseValueTrimmed);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900510, 29550344, ex, ixbPril.BaseValueTrimmed);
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
		///     Metoda pro označení komponenty pro podpisovou knihu
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="ixb"></param>
		/// <param name="prizEpk"></param>
		public void MarkComponentForSignatureBook(GString ixp, GString ixb, GInt16 prizEpk)
		{
			MarkComponentForSignatureBook(ixp, ixb, prizEpk, true);
		}

		/// <summary>
		///     Metoda pro označení komponenty pro podpisovou knihu
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="ixb"></param>
		/// <param name="prizEpk"></param>
		/// <param name="newTransaction"></param>
		public void MarkComponentForSignatureBook(GString ixp, GString ixb, GInt16 prizEpk, bool newTransaction)
		{
			#region Kontroly

			if (ixp == null || ixp.IsNullOrEmpty || prizEpk == null || prizEpk.IsNull)
			{
				throw new GArgumentNullException(29500896);
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			#endregion

			try
			{
				// The component detail is read before the update. Its file name (cut to 50
				// characters) and its ixs_ulo are what the history entry records.
				GFileIXBGorDatasetDataSet.WFL_IXBRow row = NactiInfoOElektronickePriloze(ixb, GInt32.Null, false);
				Database.SQL.Execute(@" UPDATE vas.wflsepx "
									 + " SET priz_epk = ? "
									 + " WHERE "
									 + " ixp = ? AND "
									 + " ixb = ?",
					prizEpk, ixp, ixb);

				// A failure while writing history is swallowed on purpose, so the flag update
				// still commits without its history entry.
				try
				{
					GWflhpis hpisMethods = new GWflhpis();
					// A flag of 0 is logged as signed by the operator, and any other value as a
					// note on the document.
					hpisMethods.AddToHistory(new GWflhpisItem(ixp, prizEpk == 0 ? GWflczme.PodepsanoOperatorem : GWflczme.PoznamkaKDokumentu, prizEpk == 0 ? GWflczkt.PodepsanoOperatorem : GWflczkt.PoznamkaKDokumentu, GString.Left(row.SOUBOR, 50)) { Ixx = row.IXS_ULO }, false);
				}
				catch
				{
					// ignored
				}


				#region Potvrzení transakce

				if (newTransaction)
				{
					Database.Commit();
				}

				#endregion
			}
			catch (GNonFatalException)
			{
				// Non-fatal exceptions pass through unchanged and are not wrapped as server
				// errors.
				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(29500897, 29550370, ex, ixb.BaseValueTrimmed, ixp.BaseValueTrimmed, ex.Message);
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
		///     Metoda pro nastavení podpisové šablony pro podpisovou knihu
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="ixb"></param>
		/// <param name="ixsDpo"></param>
		public void SetSigningTemplateForSignatureBook(GString ixp, GString ixb, GString ixsDpo)
		{
			SetSigningTemplateForSignatureBook(ixp, ixb, ixsDpo, true);
		}

		/// <summary>
		///     Metoda pro nastavení podpisové šablony pro podpisovou knihu
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="ixb"></param>
		/// <param name="ixsDpo"></param>
		/// <param name="newTransaction"></param>
		public void SetSigningTemplateForSignatureBook(GString ixp, GString ixb, GString ixsDpo, bool newTransaction)
		{
			#region Kontroly

			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(26230108);
			}

			// An empty template id is stored as NULL, and the same test decides which history
			// entry is written below.
			bool isNull = ixsDpo == null || ixsDpo.IsNullOrEmpty;
			if (isNull)
			{
				ixsDpo = GString.Null;
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			#endregion

			try
			{
				// The detail is read first for the history text and ixs_ulo, in the same way as
				// when marking for the signature book.
				GFileIXBGorDatasetDataSet.WFL_IXBRow row = NactiInfoOElektronickePriloze(ixb, GInt32.Null, false);
				Database.SQL.Execute(@" UPDATE vas.wflsepx "
									 + " SET ixs_dpo = ? "
									 + " WHERE "
									 + " ixp = ? AND "
									 + " ixb = ?",
					ixsDpo, ixp, ixb);

				try
				{
					GWflhpis hpisMethods = new GWflhpis();
					// Clearing the template is logged as signed by the operator, and setting one
					// as a note on the document.
					hpisMethods.AddToHistory(new GWflhpisItem(ixp, isNull ? GWflczme.PodepsanoOperatorem : GWflczme.PoznamkaKDokumentu, isNull ? GWflczkt.PodepsanoOperatorem : GWflczkt.PoznamkaKDokumentu, GString.Left(row.SOUBOR, 50)) { Ixx = row.IXS_ULO }, false);
				}
				catch
				{
					// ignored
				}

				#region Potvrzení transakce

				if (newTransaction)
				{
					Database.Commit();
				}

				#endregion
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(26230109, 26235040, ex, ixb.BaseValueTrimmed, ixp.BaseValueTrimmed, ex.Message);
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
		/// Nastaví aktivitu přílohy pisemnosti (vč. logu systémových změn a systémové změny).
		/// </summary>
		/// <param name="ixp">IXP pisemnosti, ke které patří příloha.</param>
		/// <param name="porCis">Pořadové číslo přílohy (CHECK)</param>
		[Obsolete("Pro odstranění použijte OdstranitNeelektronickouPrilohu, pro zneaktivnění ZneaktivniPrilohu a pro zaktivnění pak ZaktivniPrilohu")]
		public void NastavAktivituPrilohy(GString ixp, GInt32 porCis, GInt16 aktivita, bool zapisHist = true)
		{
			// This always opens its own transaction.
			NastavAktivituPrilohy(ixp, porCis, aktivita, zapisHist, true);
		}

        /// <summary>
        /// Provede kontrolu, že příloha je neelektronická. Pokud ano, označí ji za odstraněnou a zapíše to do historie.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        public void OdstranitNeelektronickouPrilohu(GString ixp, GInt32 porCis)
        {
            OdstranitNeelektronickouPrilohu(ixp, porCis, true);
        }

        /// <summary>
        /// Zneaktivní přílohu pisemnosti na neaktivní kategorii, tedy na Referenční kopie
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        public void ZneaktivniPrilohu(GString ixp, GInt32 porCis)
        {
            // 500 moves the attachment to the inactive category, with history written in a new
            // transaction.
            NastavAktivituPrilohy(ixp, porCis, new GInt16(500));
        }

        /// <summary>
        /// Zneaktivní přílohu pisemnosti na neaktivní kategorii, tedy na Referenční kopie
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        /// <param name="writeHistory">Pokud true, zapíše změnu do historie</param>
        public void ZneaktivniPrilohu(GString ixp, GInt32 porCis, bool writeHistory, bool newTransaction)
        {
            NastavAktivituPrilohy(ixp, porCis, new GInt16(500), writeHistory, newTransaction);
        }

        /// <summary>
        /// Zaktivní přílohu pisemnosti, tedy nastaví aktivitu 100 - platná
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        public void ZaktivniPrilohu(GString ixp, GInt32 porCis)
        {
            // 100 makes the attachment valid again, with history written in a new transaction.
            NastavAktivituPrilohy(ixp, porCis, new GInt16(100));
        }

        /// <summary>
        /// Provede kontrolu, že příloha je neelektronická. Pokud ano, nastaví se jí aktivita 900 - odstraněna
        /// a zapisuje se to do historie, jinak vyhodí výjimku.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        public void OdstranitNeelektronickouPrilohu(GString ixp, GInt32 porCis, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString nazev = new GString(254, true);
                GString pozn = new GString(100, true);
                GInt16 cisForm = new GInt16();
                GInt16 cisObal = new GInt16();
                GInt16 aktivita = 100;
                GString ixb = new GString(12, true);
                GString ixsUlo = new GString(12, true);
                GDateTime dZmena = new GDateTime();

                // The attachment detail is loaded only to find out whether it has an ixb.
                NactiDetailPrilohy(ixp, porCis, ref nazev, ref pozn, ref cisForm, ref cisObal, ref aktivita, ref ixb, ref ixsUlo, ref dZmena, false);

                // pokud je ixb <> null, je priloha ELEKTRONICKA a pak nesmi jit vymazat
                if (!ixb.IsNullOrEmpty)
                {
                    // lze mazat POUZE NEELEKTRONICKOU PRILOHU!
                    throw new GException(29500949, 29550398, ixp, porCis);
                }

                //vse v poradku, priloha je neelektronicka, tak ji mohu odstranit
                // nastavim na 900 ==> Byl odstranen
                NastavAktivituPrilohy(ixp, porCis, 900, true, false);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Every failure is wrapped, including the refusal for an electronic attachment, so
                // the refusal arrives as the inner exception.
                throw new GException(29500950, 29550399, ex);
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
		/// Nastaví aktivitu přílohy pisemnosti (vč. logu systémových změn a systémové změny).
		/// </summary>
		/// <param name="ixp">IXP pisemnosti, ke které patří příloha.</param>
		/// <param name="porCis">Pořadové číslo přílohy (CHECK)</param>
		public void NastavAktivituPrilohy(GString ixp, GInt32 porCis, GInt16 aktivita, bool zapisHist, bool newTransaction)
        {
            #region Kontroly

            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull || aktivita == null || aktivita.IsNull)
            {
                throw new GArgumentNullException(23400141);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            #endregion


            try
            {
                // zapisHist decides both whether dat_zmena and zmenu_prov are updated and whether
                // any history is written. Without it, only the activity column changes.
                if (zapisHist)
                {
                    Database.SQL.Execute(@" UPDATE vas.wflspri "
                                       + " SET aktivita = ? "
                                       + " ,dat_zmena = " + Database.DBConst.Sysdate
                                       + " ,zmenu_prov = ? "
                                       + " WHERE "
                                       + " ixp = ? AND "
                                       + " por_cislo = ?",
                        aktivita, SessionInfo.IxsZmp, ixp, porCis);
                }
                else
                {
                    Database.SQL.Execute(@" UPDATE vas.wflspri "
                                       + " SET aktivita = ? "
                                       + " WHERE "
                                       + " ixp = ? AND "
                                       + " por_cislo = ?",
                        aktivita, ixp, porCis);
                }

                if (zapisHist)
                {
                    GString nazev = new GString(254, true);
                    GString pozn = new GString(100, true);
                    GInt16 cisForm = new GInt16();
                    GInt16 cisObal = new GInt16();
                    // The value is only a ref placeholder; the detail read overwrites it.
                    GInt16 aktivitaTemp = 100; // jenAktivni
                    GString ixb = new GString(12, true);
                    GString ixsUlo = new GString(12, true);
                    GDateTime dZmena = new GDateTime();

                    // The detail is read after the update, so it sees the new activity inside the
                    // same transaction.
                    new GWflspri().NactiDetailPrilohy(ixp, porCis, ref nazev, ref pozn, ref cisForm, ref cisObal, ref aktivitaTemp, ref ixb, ref ixsUlo, ref dZmena, false);

                    string sPopisZmeny = "";
                    // For form 1 the description uses the file name of the electronic document.
                    // Otherwise it uses the attachment name. In both cases the name is padded to
                    // 240 characters before being formatted into the resource text.
                    if (cisForm == 1)
                    {
                        GFileIXBGorDatasetDataSet.WFL_IXBRow row = new GWflEle().DetailEDokumentu2(ixb, GInt32.Null, false);
                        sPopisZmeny = GResources.GetResourceText(29550339, porCis, row.SOUBOR.BaseValueTrimmed.PadRight(240));
                    }
                    else
                    {
                        sPopisZmeny = GResources.GetResourceText(29550339, porCis, nazev.BaseValueTrimmed.PadRight(240));
                    }

                    // The document's attachment count is recalculated after every activity change
                    // that writes history.
                    new GDetWflspid().PrepocitejAZapisPocetPriloh(ixp, false);
                    // Only 100, 500 and 900 produce a history entry. Any other activity is saved
                    // and recounted but not logged.
                    if (aktivita == 100)
                    {
                        m_oWflhpis.PridejZmenuDoHistorie(ixp, 306, 1100, sPopisZmeny, false);
                    }
                    else if (aktivita == 500)
                    {
                        m_oWflhpis.PridejZmenuDoHistorie(ixp, 304, 1110, sPopisZmeny, false);
                    }
                    else if (aktivita == 900)
                    {
                        m_oWflhpis.PridejZmenuDoHistorie(ixp, 302, 1110, sPopisZmeny, false);
                    }
                }

                #region Potvrzení transakce

                if (newTransaction)
                {
                    Database.Commit();
                }

                #endregion
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions pass through unchanged and are not wrapped.
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23400130, 23400031, ex, ixp.BaseValueTrimmed, porCis.ToString());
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
        /// Metoda zkontroluje, zda všechny už neelektronické přílohy dané pisemnosti mají vyplněné řazení dle formuláře a pokud ne,
        /// přidělí jim je.
        /// </summary>
        /// <param name="ixp">IXP pisemnosti, jejíchž příloh se kontrola týká</param>
        /// <param name="newTransaction">True, pokud se má vnitřní operace provést v nové transakci, jinak false</param>
        private void EnsurePorCisloUzivSetOnAll(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // nactu aktualni seznam neelektronickych priloh. 
                SeznamPrilohPisemnostiDataSet dataset = SeznamPrilohPisemnosti(ixp, false, false, true, false, false, new GFilter<ColWflspri>[]
                {
                    new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, new GInt16(100)),
                    new GFilter<ColWflspri>(ColWflspri.por_cislo_uziv, OperatorEnum.Equals, GInt16.Null)
                });

                // pokud mam nejake neelektronicke prilohy, jejich por_cislo_uziv obsahuje NULL, jej treba inicializovat
                // Postupuji zde tak, ze zjistim dalsi volnou hodnotu a pridelim ji dalsim priloham inkrementalne.
                if (dataset.SeznamPrilohPisemnosti.Rows.Count > 0)
                {
                    // Numbering starts at the document's next free value and goes up by one per
                    // row. For example, a next value of 5 and three unnumbered attachments give 5,
                    // 6 and 7. The short cast wraps past 32767 in the default unchecked context.
                    GInt16 dalsi = GetNextPorCisloUziv(ixp);
                    foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow prilohaRow in dataset.SeznamPrilohPisemnosti)
                    {
                        // Each number is written inside this method's transaction (newTransaction
                        // false), so a failure part-way rolls back only when this method opened
                        // the transaction.
                        NastavitPorCisloUziv(prilohaRow.ixp, prilohaRow.por_cislo, dalsi, false);
                        dalsi = new GInt16((short)((short)dalsi + 1));
                    }
                }

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw ex;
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
        /// Jednoduchá verze bez komprimace a komprese logů
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="obsahText"></param>
        /// <param name="poznamka"></param>
        /// <param name="pocet"></param>
        /// <param name="zapisHist"></param>
        /// <returns></returns>
        public int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, bool zapisHist)
        {
            // This uses the fixed defaults: form 0, no envelope, and zeros for the remaining
            // flags, in a new transaction.
            return NovaPriloha(ixp, obsahText, poznamka, pocet, GInt16.Parse(0), GInt16.Null, new GInt16((short)0), new GInt16((short)0), zapisHist, true);
        }
	}
}
