/*
 * Reads rows from vas.spiszup for bulk jobs, each public method delegating to a private Trans_
 * counterpart that holds the query. With newTransaction true, a wrapper reinitialises the server
 * context before the work and calls CondDbDisconnect after it; otherwise it runs in the current
 * context. The two Prerazitkovani reads first resolve ixs_tre to an ixs_spi through
 * GetSpiStrediska and return it through the out parameter. They then select that ixs_spi's rows
 * whose dat_do falls before the server time plus a given number of days. GetAipProMigraci and
 * GetAipProKontrolu take no input; only the migration query uses the server time.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Server
{
	public class GSpiszup : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{

		/// <summary>
		/// Parameters, in order: the ixs_spi compared with ixs_spi_akt, then the limit date. A row
		/// qualifies when its wflsixb record has no ixs_cer_c, or when the wflscer row for that
		/// ixs_cer_c has dat_do before the limit. If ixs_cer_c is set but no wflscer row matches,
		/// the NULL comparison excludes the row.
		/// </summary>
		const string l_SqlSelectAipRazSingle = @"SELECT spiszup.ixs_zup, spiszup.nazev, spiszup.ixb_aip, spiszup.ixs_spi_akt,
							wflsixb.soubor,
							wflsixb.ixs_cer_c,
							(SELECT scer.dat_do FROM vas.wflscer scer WHERE wflsixb.ixs_cer_c = scer.ixs_cer) dat_do
							FROM vas.spiszup spiszup, vas.wflsixb wflsixb
							WHERE spiszup.ixs_spi_akt = ? AND spiszup.ixb_aip = wflsixb.ixb
							AND spiszup.ixb_aip NOT IN ('0000AWX00007') AND spiszup.stav_sul IN (0,10,20,30) 
							AND (wflsixb.ixs_cer_c IS NULL OR (SELECT scer.dat_do FROM vas.wflscer scer WHERE wflsixb.ixs_cer_c = scer.ixs_cer) < ?)";

		/// <summary>
		/// Bulk variant that reads the timestamp from spivcas/spiscas. It matches packages with no
		/// timestamp link or with validity ending before the limit. The scalar subqueries use the
		/// link with the latest validity when a package has more than one link.
		/// </summary>
		const string l_SqlSelectAipRazMulti = @"SELECT spiszup.ixs_zup, spiszup.nazev, spiszup.ixb_aip, spiszup.ixs_spi_akt,
							wflsixb.soubor,
							(SELECT sulo.soubor_h2 FROM vas.wflsulo sulo WHERE sulo.ixs_ulo=wflsixb.ixs_ulo) hash2,
							(SELECT sulo.alg_h2 FROM vas.wflsulo sulo WHERE sulo.ixs_ulo=wflsixb.ixs_ulo) alg_h2,
							(SELECT MAX(scas.ixs_cer_c) FROM vas.spiscas scas, vas.spivcas vcas WHERE vcas.ixs_zup = spiszup.ixs_zup AND vcas.ixs_zup_cas = scas.ixs_zup_cas AND scas.dat_platnost_do = (SELECT MAX(scas2.dat_platnost_do) FROM vas.spiscas scas2, vas.spivcas vcas2 WHERE vcas2.ixs_zup = spiszup.ixs_zup AND vcas2.ixs_zup_cas = scas2.ixs_zup_cas)) ixs_cer_c, 
							(SELECT MAX(scas.dat_platnost_do) FROM vas.spiscas scas, vas.spivcas vcas WHERE vcas.ixs_zup = spiszup.ixs_zup AND vcas.ixs_zup_cas = scas.ixs_zup_cas) dat_do
							FROM vas.spiszup spiszup, vas.wflsixb wflsixb
							WHERE spiszup.ixs_spi_akt = ? AND spiszup.ixb_aip = wflsixb.ixb
							AND spiszup.ixb_aip NOT IN ('0000AWX00007') AND spiszup.stav_sul IN (0,10,20,30) 
							AND ( NOT EXISTS (SELECT 1 FROM vas.spivcas spivcas WHERE spivcas.ixs_zup = spiszup.ixs_zup) OR
							(SELECT MAX(scas.dat_platnost_do) FROM vas.spiscas scas, vas.spivcas vcas WHERE vcas.ixs_zup = spiszup.ixs_zup AND vcas.ixs_zup_cas = scas.ixs_zup_cas) < ?)";


		/// <summary>
		/// Keeps rows whose spisfsa record maps through pronom_id to a ginvfms row with dat_do
		/// after the server time, and rows with no spisfsa record at all. A spisfsa row with no
		/// matching ginvfms row is dropped, because its NULL dat_do fails the comparison. There is
		/// no DISTINCT, so a row matching several spisfsa or ginvfms rows comes back once per
		/// match, and there is no stav_sul filter.
		/// </summary>
		[GTransactionException(23900417, 23420063, typeof(GException))]
		private GSpiszupDataSet.SpiszupDataTable Trans_GetAipProMigraci()
		{
			const string l_SqlSelect = @"SELECT spiszup.ixs_zup, 
spiszup.ixs_ulm, 
spiszup.ixs_zup_nad, 
spiszup.priz_nad, 
spiszup.pocet_pis, 
spiszup.pocet_j, 
spiszup.stav_sul, 
spiszup.priz_skn, 
spiszup.priz_vyp, 
spiszup.kod_tyz, 
spiszup.spis_pl, 
spiszup.spis_znak, 
spiszup.skar_znak, 
spiszup.skar_lhuta, 
spiszup.nazev, 
spiszup.popis, 
spiszup.rok_skartace, 
spiszup.bm, 
spiszup.bm_pos, 
spiszup.kubatura, 
spiszup.umisteni, 
spiszup.ixs_su_od, 
spiszup.ixs_spi_do, 
spiszup.ixs_fun_do, 
spiszup.ixs_spi_akt, 
spiszup.ixs_fun_akt, 
spiszup.dat_skartace, 
spiszup.dat_vzniku, 
spiszup.dat_uloz_spi, 
spiszup.dat_prij_spi, 
spiszup.dat_zmena, 
spiszup.zmenu_prov, 
spiszup.poz_skar, 
spiszup.vaha, 
spiszup.police, 
spiszup.paprsek, 
spiszup.poznamka, 
spiszup.ixs_zmp_od, 
spiszup.skar_lhuta_spra, 
spiszup.rok_predani_spra, 
spiszup.rok_od, 
spiszup.rok_do, 
spiszup.priz_rok_prep, 
spiszup.priz_rok_sk_pre, 
spiszup.poc_krabic, 
spiszup.pocet_listu, 
spiszup.ixs_lpc, 
spiszup.s_ele, 
spiszup.s_fyz, 
spiszup.pocet_j_fyz, 
spiszup.pocet_pis_fyz, 
spiszup.priz_poc_prep, 
spiszup.priz_skzn_prep, 
spiszup.priz_trans_log, 
spiszup.ixb_aip FROM vas.spiszup spiszup " +
			"LEFT JOIN vas.spisfsa spisfsa ON spisfsa.ixb_aip = spiszup.ixb_aip " +
			"LEFT JOIN vas.ginvfms ginvfms ON ginvfms.pronom_id_puv = spisfsa.pronom_id " +
			"WHERE (spiszup.ixb_aip NOT IN ('0000AWX00007') AND ginvfms.dat_do > ?) OR (spiszup.ixb_aip NOT IN ('0000AWX00007') AND spisfsa.ixb_aip IS NULL)";
			// The single ? parameter is bound to this value from GetServerDateTime, time of day
			// included.
			GDateTime l_dtToday = new GDateTime(this.GetServerDateTime());
			GSpiszupDataSet.SpiszupDataTable l_oResult = new GSpiszupDataSet.SpiszupDataTable();
			Database.SQL.FillDataTable(l_oResult, l_SqlSelect, l_dtToday);
			return l_oResult;
		}

		/// <summary>
		/// Returns the same columns as the migration query but takes no parameters; besides
		/// excluding the one ixb_aip value, rows are limited to stav_sul 0, 10, 20 or 30.
		/// </summary>
		[GTransactionException(23900418, 23420063, typeof(GException))]
		private GSpiszupDataSet.SpiszupDataTable Trans_GetAipProKontrolu()
		{
			#region volání metod datové vrstvy aplikační logiky.

			const string l_SqlSelect = @"SELECT spiszup.ixs_zup, 
spiszup.ixs_ulm, 
spiszup.ixs_zup_nad, 
spiszup.priz_nad, 
spiszup.pocet_pis, 
spiszup.pocet_j, 
spiszup.stav_sul, 
spiszup.priz_skn, 
spiszup.priz_vyp, 
spiszup.kod_tyz, 
spiszup.spis_pl, 
spiszup.spis_znak, 
spiszup.skar_znak, 
spiszup.skar_lhuta, 
spiszup.nazev, 
spiszup.popis, 
spiszup.rok_skartace, 
spiszup.bm, 
spiszup.bm_pos, 
spiszup.kubatura, 
spiszup.umisteni, 
spiszup.ixs_su_od, 
spiszup.ixs_spi_do, 
spiszup.ixs_fun_do, 
spiszup.ixs_spi_akt, 
spiszup.ixs_fun_akt, 
spiszup.dat_skartace, 
spiszup.dat_vzniku, 
spiszup.dat_uloz_spi, 
spiszup.dat_prij_spi, 
spiszup.dat_zmena, 
spiszup.zmenu_prov, 
spiszup.poz_skar, 
spiszup.vaha, 
spiszup.police, 
spiszup.paprsek, 
spiszup.poznamka, 
spiszup.ixs_zmp_od, 
spiszup.skar_lhuta_spra, 
spiszup.rok_predani_spra, 
spiszup.rok_od, 
spiszup.rok_do, 
spiszup.priz_rok_prep, 
spiszup.priz_rok_sk_pre, 
spiszup.poc_krabic, 
spiszup.pocet_listu, 
spiszup.ixs_lpc, 
spiszup.s_ele, 
spiszup.s_fyz, 
spiszup.pocet_j_fyz, 
spiszup.pocet_pis_fyz, 
spiszup.priz_poc_prep, 
spiszup.priz_skzn_prep, 
spiszup.priz_trans_log, 
spiszup.ixb_aip FROM vas.spiszup spiszup WHERE spiszup.ixb_aip NOT IN ('0000AWX00007') AND spiszup.stav_sul IN (0,10,20,30)";
			GSpiszupDataSet.SpiszupDataTable l_oResult = new GSpiszupDataSet.SpiszupDataTable();

			Database.SQL.FillDataTable(l_oResult, l_SqlSelect);

			return l_oResult;

			#endregion
		}


		/// <summary>
		/// The limit is GetServerDateTime plus pocetDniProExpiraci days; for example, 30 picks rows
		/// whose dat_do falls before the server time thirty days ahead. GetSpiStrediska runs
		/// without newTransaction, in the same context, and its exception for an unresolved ixs_tre
		/// ends the call before the query runs.
		/// </summary>
		private GSpiszupDataSet.PrerazitkovaniDataTable Trans_GetSipProPrerazitkovani(int pocetDniProExpiraci, GString ixsTre, out GString ixsSpi)
		{
			// vse v jedne transakci
			GDateTime l_dtExpiraceBoxu = (GDateTime)this.GetServerDateTime().AddDays(pocetDniProExpiraci);
			
			ixsSpi = GetSpiStrediska(ixsTre);

			// vyfiltrovat v SQL dotazu ty, co nejsou v konzistentnim stavu!
			GSpiszupDataSet.PrerazitkovaniDataTable l_dtResult = new GSpiszupDataSet.PrerazitkovaniDataTable();
			Database.SQL.FillDataTable(l_dtResult, l_SqlSelectAipRazSingle, ixsSpi , l_dtExpiraceBoxu);

			return l_dtResult;
		}

		/// <summary>
		/// Follows the same steps as the single variant, but uses l_SqlSelectAipRazMulti, which
		/// takes its dates from spivcas/spiscas and also returns hash2 and alg_h2 from wflsulo.
		/// </summary>
		private GSpiszupDataSet.PrerazitkovaniDataTable Trans_GetSipProPrerazitkovaniHromadne(int pocetDniProExpiraci, GString ixsTre, out GString ixsSpi)
		{
			// vse v jedne transakci
			GDateTime l_dtExpiraceBoxu = (GDateTime)this.GetServerDateTime().AddDays(pocetDniProExpiraci);
			
			// ixs_spi o ktere se jedna
			ixsSpi = GetSpiStrediska(ixsTre);

			GSpiszupDataSet.PrerazitkovaniDataTable l_dtResult = new GSpiszupDataSet.PrerazitkovaniDataTable();
			Database.SQL.FillDataTable(l_dtResult, l_SqlSelectAipRazMulti, ixsSpi, l_dtExpiraceBoxu);

			return l_dtResult;
		}
		
		/// <summary>
		/// Reads ixs_spi into a GString output buffer for the given ixs_tre, joining through
		/// ginstre.ixs_isu and counting only spisspi rows with aktivita 100. A null or empty result
		/// becomes a GNonFatalException that names the trimmed ixs_tre.
		/// </summary>
		private GString Trans_GetSpiStrediska(GString ixstre)
		{

			GString l_sSeznamSpiStavkovaku = new GString(12);
			this.SelectImmediate("SELECT spisspi.ixs_spi FROM vas.spisspi spisspi, vas.ginstre ginstre WHERE ginstre.ixs_tre = ? AND ginstre.ixs_isu = spisspi.ixs_isu AND spisspi.aktivita = 100", new IGDbType[] { ixstre }, new IGDbType[] { l_sSeznamSpiStavkovaku });
			if (l_sSeznamSpiStavkovaku.IsNullOrEmpty)
			{
				throw new GNonFatalException("Nebyla dohledána spisovna pro dané středisko: " + ixstre.BaseValueTrimmed);
			}

			return l_sSeznamSpiStavkovaku;
		}

		/// <summary>
		/// Any failure other than GException is wrapped in a GException that carries the same two
		/// codes as the attribute.
		/// </summary>
		[GTransactionException(23900417, 23420063, typeof(GException))]
		public GSpiszupDataSet.SpiszupDataTable GetAipProMigraci(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetAipProMigraci();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900417, 23420063, ex);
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
		/// Same wrapper as GetAipProMigraci, using this method's own pair of codes.
		/// </summary>
		[GTransactionException(23900418, 23420063, typeof(GException))]
		public GSpiszupDataSet.SpiszupDataTable GetAipProKontrolu(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetAipProKontrolu();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900418, 23420063, ex);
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
		/// Other exceptions go through GetUnexpectedException here, not through a GException with
		/// fixed codes.
		/// </summary>
		public GSpiszupDataSet.PrerazitkovaniDataTable GetSipProPrerazitkovani(int pocetDniProExpiraci, GString ixsTre, out GString ixsSpi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetSipProPrerazitkovani(pocetDniProExpiraci, ixsTre, out ixsSpi);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public GSpiszupDataSet.PrerazitkovaniDataTable GetSipProPrerazitkovaniHromadne(int pocetDniProExpiraci, GString ixsTre, out GString ixsSpi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetSipProPrerazitkovaniHromadne(pocetDniProExpiraci, ixsTre, out ixsSpi);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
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
		/// Public form of the lookup. The Trans_ methods call it with the default false, so when
		/// called from them it never reinitialises the context or disconnects.
		/// </summary>
		public GString GetSpiStrediska(GString ixstre, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetSpiStrediska(ixstre);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

	}
}
