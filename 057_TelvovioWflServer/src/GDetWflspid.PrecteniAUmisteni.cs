using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Příznaky a údaje písemnosti, které IGDetWflspid nabízí a žádná jiná část třídy nemá.
	/// </summary>
	public partial class GDetWflspid
	{
		/// <summary>
		/// Označí dokument jako přečtený (wflspid.priz_view_ssl = 1).
		/// </summary>
		public void OznacDokumentJakoPrecteny(GString ixp)
		{
			NastavPriznakPrecteni(ixp, new GInt16(1));
		}

		/// <summary>
		/// Označí dokument jako nepřečtený (wflspid.priz_view_ssl = 0).
		/// </summary>
		public void OznacDokumentJakoNePrecteny(GString ixp)
		{
			NastavPriznakPrecteni(ixp, new GInt16(0));
		}

		private void NastavPriznakPrecteni(GString ixp, GInt16 precteno)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29502980, "ixp");

			UpdateWflspid(ixp, GDateTime.Null, IGWflCommon.GetNazevSloupecPrecteniSsl(), precteno, 29502981);
		}

		/// <summary>
		/// Nastaví příznak UZO písemnosti.
		/// </summary>
		public void NastavPriznakUZO(GString ixp, GString uzo)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29502982, "ixp");
			if (uzo == null)
				throw new GArgumentNullException(29502983, "uzo");

			UpdateWflspid(ixp, GDateTime.Null, "uzo", uzo, 29502984);
		}

		/// <summary>
		/// Změní umístění písemnosti.
		/// </summary>
		/// <returns>Nové datum změny písemnosti</returns>
		public GDateTime ZmenitUmisteni(GString ixp, GDateTime datZmena, GString umisteni)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(29502985, "ixp");
			if (datZmena == null || datZmena.IsNull)
				throw new GArgumentNullException(29502986, "datZmena");

			return UpdateWflspid(ixp, datZmena, "umisteni", umisteni ?? GString.Null, 29502987);
		}

		/// <summary>
		/// Nastaví rok spouštěcí události a její popis (SPG_WFL_SPO_UDA).
		/// </summary>
		public GDateTime NastavitRokSpoUda(GString ixp, GDateTime datZmena, GInt16 rokSpoUda, GString popisSpoUda)
		{
			gspg_wfl_spo_uda s = new gspg_wfl_spo_uda(Database);
			return SpoUda(ixp, () => { s.SetInParams(ixp, datZmena, rokSpoUda, popisSpoUda); s.Execute(); return s.o_dat_zmena; },
				() => s.o_lok_err, 29502988);
		}

		/// <summary>
		/// Nastaví rok spouštěcí události a její popis v daném režimu (spg_wfl_spo_uda2).
		/// </summary>
		public GDateTime NastavitRokSpoUda2(GString ixp, GDateTime datZmena, GInt16 rokSpoUda, GString popisSpoUda, GInt16 rezim)
		{
			gspg_wfl_spo_uda2 s = new gspg_wfl_spo_uda2(Database);
			return SpoUda(ixp, () => { s.SetInParams(ixp, datZmena, rokSpoUda, popisSpoUda, rezim); s.Execute(); return s.o_dat_zmena; },
				() => s.o_lok_err, 29502991);
		}

		private GDateTime SpoUda(GString ixp, Func<GDateTime> run, Func<GString> lokErr, int errNum)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(errNum, "ixp");

			ReinitServerContext();
			try
			{
				return run();
			}
			catch (GFatalSplException ex)
			{
				Database.Rollback();
				throw new GWflServerException(errNum + 1, 23421168, new Exception(lokErr(), ex), ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ex)
			{
				Database.Rollback();
				throw new GNonFatalException(errNum + 2, 23400000, new Exception(lokErr(), ex), ex.UserErrorText);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		/// <summary>
		/// Zapíše jeden sloupec písemnosti s datem změny; je-li dán datZmena, jen když se písemnost mezitím nezměnila.
		/// </summary>
		private GDateTime UpdateWflspid(GString ixp, GDateTime datZmena, string sloupec, IGDbType hodnota, int errNum)
		{
			GDateTime noveDatZmena = new GDateTime();
			try
			{
				ReinitServerContext();

				GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
				qb.Add(sloupec, hodnota);
				qb.Add("dat_zmena", new GDateTimeCurrent());
				qb.Add("zmenu_prov", SessionInfo.IxsZmp);

				GWhereBuilder where = new GWhereBuilder();
				where.Add("ixp", OperatorEnum.Equals, ixp);
				if (!datZmena.IsNull)
					where.Add("dat_zmena", OperatorEnum.Equals, datZmena);

				if (qb.RunUpdateWhere(Database, "vas.wflspid", where) == 0)
					throw new GNonFatalException(errNum, 33600004 /* Dokument byl již změněn jiným uživatelem, načtěte si ho znovu */);

				Database.SQL.SelectImmediate("SELECT dat_zmena FROM vas.wflspid WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { noveDatZmena });
				Database.Commit();
			}
			catch (GNonFatalException)
			{
				Database.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(errNum, 23421168, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				CondDbDisconnect();
			}
			return noveDatZmena;
		}

		/// <summary>
		/// Písemnosti, jejichž čárový kód (wflspid.barcode) je roven zadanému textu; může jich být více.
		/// </summary>
		public System.Data.DataTable Trans_HledejDleBarcode(GString _text)
		{
			return Database.SQL.GetDataTable("SELECT wflspid.ixp FROM vas.wflspid wflspid WHERE wflspid.barcode = ?", _text);
		}

		/// <summary>
		/// Opraví údaje dokumentu procedurou spg_wfl_pid_opr_03; vrací nové datum a čas změny.
		/// </summary>
		public GDateTime OpravaDokumentuSpg(GString ixp, GDateTime datZmena, GString aktZnacka, GString nazev, GString ixsTyp,
			GString spisPl, GString spisZnak, GDateTime datPrijPod, GInt16 stUtajId, GString umisteni,
			GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocLPriloh, bool newTransaction = true)
		{
			if (newTransaction)
				ReinitServerContext();
			gspg_wfl_pid_opr_03 spOpr = new gspg_wfl_pid_opr_03(Database);
			try
			{
				spOpr.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, datZmena, aktZnacka, nazev, ixsTyp,
					spisPl, spisZnak, datPrijPod, stUtajId, umisteni, pocListu, pocStran, pocKop, pocPriloh, pocLPriloh);
				spOpr.Execute();
				if (newTransaction)
					Database.Commit();
				return spOpr.o_dat_zmena;
			}
			catch
			{
				if (newTransaction)
					Database.Rollback();
				throw;
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
