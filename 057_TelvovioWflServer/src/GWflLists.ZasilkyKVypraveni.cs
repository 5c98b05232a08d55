/*
 * Builds and runs list queries over two work tables, vas.ssltpro and vas.ssltprv, and returns
 * typed datasets whose rows carry lookup texts pulled in through correlated subqueries. Each
 * public entry point can first call a preparation routine to refill its table for the given ixsSu.
 * It then starts a GWhereBuilder from the caller's filters, always adds an equality on the
 * session's LogPorCislo, stores the builder in PosledniWhereSeznamuVyp, fills the dataset, sets
 * doctype_bitmap per row and passes the rows to ZalogujGdpr. ZasilkyKVypraveni turns the delivery
 * method into a numeric position for the refill and delegates the query to
 * ZasilkyUrceneKVypraveni, which adds method-specific columns and, when IsHKP, resolves a parent
 * addressee per row. VypraveneZasilky can work inside a caller's transaction or open and commit
 * its own.
 */
using System;
using System.Text;
using Telvovio.General;
using System.ServiceModel;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;
using Telvovio.Psr.Interface;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server
{
	public partial class GWflLists : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflLists
	{

		/// <summary>
		/// Returns the current session's ssltpro rows, optionally refilled first. ixsSu must be
		/// non-null and non-empty; the two enum filters add optional conditions, and only priz_obal
		/// 0 or 10 is kept.
		/// </summary>
		[GTransactionException(23401117, 23421045, typeof(GException))]
		public SeznamZasilekKOdeslaniPrevzetiDataSet Trans_Commit_ZasilkyKPrevzeti(bool plnSsltpro, GString ixsSu, ZasilkyFilterSdr filterSdr,
			ZasilkyFilterRedKPrevzeti filterRed, params GFilter<ColSsltpro>[] filters)
		{
			// The null test comes first, so a null reference raises the argument exception instead
			// of failing on IsNullOrEmpty.
			if (ixsSu == null || ixsSu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23401116, 23421046);
			}
			if (plnSsltpro)
			{
				// Refills ssltpro for ixsSu before the query reads it; with plnSsltpro false the
				// existing table contents are listed as they are.
				SsltproInst.PripravaDatDoSsltpro(ixsSu, GString.Null, 0, 0, false);
			}
			string alias = "ssltpro";
			// Caller filters go into the builder first; the fixed conditions below are appended to
			// the same builder and end up in one WHERE clause.
			GWhereBuilder wb = PrepareSsltproFilters(filters);

			// Each Get...Txt helper fragment is spliced directly before the next literal column,
			// so each must return its own trailing separator. The text ends with "WHERE " because
			// FillDataTable appends the builder's conditions and then the ORDER BY passed
			// separately.
			string sqlSeznVyp = @"SELECT ssltpro.ixp, ssltpro.lic, ssltpro.por_cislo, ssltpro.zpusob_dor,ssltpro.druh_zas,ssltpro.druh_zas_zach," +
				GetSelectFieldZpusobDorTxt(alias) +
				GetSelectFieldDruhZasTxt(alias) + GetSelectFieldDruhZasZachTxt(alias) +
				@"ssltpro.ixs_esu,
			(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltpro.ixs_esu) as typ_esu, 
			ssltpro.lic_zast, ssltpro.por_zast, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltpro.ixs_esu) as esu_txt, 
			(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = ssltpro.ixs_esu AND gdpr_gindesu.lic = ssltpro.lic_zast AND gdpr_gindesu.por_zast = ssltpro.por_zast ) as zast_txt,
			ssltpro.nazev_start_su, ssltpro.nazev_akt_start, ssltpro.sxs_obal,
			 ssltpro.priz_obal, (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = ssltpro.ixp) AS ixs_typ_txt,
ssltpro.m_vyber, ssltpro.sxs, ssltpro.id_dorucenky, 
ssltpro.trid_vyp, 
ssltpro.k_v, 
ssltpro.cj, 
ssltpro.dat_pod, 
ssltpro.log_por_cislo, 
ssltpro.priz_red, ssltpro.priz_hro_sdr, ssltpro.st0, ssltpro.st1, ssltpro.st2, ssltpro.st3, ssltpro.st4, ssltpro.st5, ssltpro.st6, ssltpro.st7, ssltpro.dat_zmena,ssltpro.komb_sluzeb, ssltpro.komb_sluzeb_txt, ssltpro.priz_doruc, " +
				GetSelectFieldPrizDorucTxt(alias) + GetErrorTextSelect(alias) +
				@"(SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl  WHERE wflsssl.druh_zas = ssltpro.druh_zas AND wflsssl.sablona_sluzeb = ssltpro.komb_sluzeb) as soubor_obr_m 
 FROM
vas.ssltpro ssltpro
WHERE ";
			// Restricts rows to the current session's log_por_cislo, so rows carrying any other
			// log_por_cislo are excluded.
			wb.Add("ssltpro.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);

			// PouzeSDR keeps priz_hro_sdr = 1, BezSDR keeps 0, and any other value adds no
			// condition.
			if (filterSdr == ZasilkyFilterSdr.PouzeSDR)
			{
				wb.Add("ssltpro.priz_hro_sdr = 1 ");
			}
			else if (filterSdr == ZasilkyFilterSdr.BezSDR)
			{
				wb.Add("ssltpro.priz_hro_sdr = 0 ");
			}

			// Red keeps priz_red = 10, BezRed keeps 0, and any other value leaves priz_red
			// unfiltered.
			if (filterRed == ZasilkyFilterRedKPrevzeti.Red)
			{
				wb.Add("ssltpro.priz_red = 10 ");
			}
			else if (filterRed == ZasilkyFilterRedKPrevzeti.BezRed)
			{
				wb.Add("ssltpro.priz_red = 0");
			}

			// Keeps only rows whose priz_obal is 0 or 10; the column name is unqualified, unlike
			// the conditions above.
			wb.AddIn("priz_obal", new GInt16(0), new GInt16(10));

			// The finished builder stays in PosledniWhereSeznamuVyp; every list method in this
			// class overwrites it, so it reflects the most recent list query.
			PosledniWhereSeznamuVyp = wb;

			SeznamZasilekKOdeslaniPrevzetiDataSet ds = new SeznamZasilekKOdeslaniPrevzetiDataSet();
			// Constraints of the typed table are enforced while filling here, whereas both ssltprv
			// lists switch them off.
			ds.EnforceConstraints = true;

			// Sorts by trid_vyp, k_v, druh_zas_zach descending, then dat_pod; por_cislo comes last
			// and breaks any remaining ties.
			FillDataTable(ds.SeznamZasilekKOdeslaniPrevzeti, sqlSeznVyp, wb, " ORDER BY ssltpro.trid_vyp ASC, ssltpro.k_v ASC, ssltpro.druh_zas_zach DESC, ssltpro.dat_pod ASC, ssltpro.por_cislo ASC");

			foreach (SeznamZasilekKOdeslaniPrevzetiDataSet.SeznamZasilekKOdeslaniPrevzetiRow r in ds.SeznamZasilekKOdeslaniPrevzeti)
			{
				// The icon for this list depends on both priz_red and priz_obal; the ssltprv lists
				// pass priz_obal only.
				r.doctype_bitmap = (int)IkonaZasilky(r.priz_red, r.priz_obal);
			}

			// Called after the fill and icon loop, so every returned row is passed along with the
			// column names lic_zast, por_zast and typ_zo.
			ZalogujGdpr(ds.SeznamZasilekKOdeslaniPrevzeti, EsuZmenaHistorie.Posun, string.Empty, string.Empty, string.Empty, "lic_zast", "por_zast", "typ_zo", "", "AEJNPH", "");
			return ds;
		}


		/// <summary>
		/// Queries the session's ssltprv rows without refilling them. Extra columns depend on the
		/// delivery method, each row gets an icon and addressee fields, and the connection is
		/// released in finally whether the fill succeeds or fails.
		/// </summary>
		private GSeznamZasilekDataSet ZasilkyUrceneKVypraveni(WflczpdEnum _zpDor, params GFilter<ColSsltprv>[] filters)
		{
			ReinitServerContext();

			string alias = "ssltprv";
			GWhereBuilder wb = PrepareSsltprvFilters(filters);

			string sqlSeznVyp = @"SELECT ssltprv.ixp, ssltprv.lic,ssltprv.por_cislo, ssltprv.sxs, ssltprv.vyp_cislo, " +
				SqlTrim("ssltprv.pod_cislo") + @" as pod_cislo,ssltprv.poplatek, ssltprv.vaha, ssltprv.zpusob_dor,ssltprv.druh_zas,ssltprv.druh_zas_zach," +
				GetSelectFieldZpusobDorTxt(alias) +
				GetSelectFieldDruhZasTxt(alias) +
				GetSelectFieldDruhZasZachTxt(alias) +
				@"ssltprv.trid_vyp, ssltprv.id_dorucenky, 
				ssltprv.ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltprv.ixs_esu) as typ_esu,
				 ssltprv.lic_zast, ssltprv.por_zast, (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltprv.ixs_esu) as esu_txt, 
			(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = ssltprv.ixs_esu AND gdpr_gindesu.lic = ssltprv.lic_zast AND gdpr_gindesu.por_zast = ssltprv.por_zast ) as zast_txt,
				ssltprv.stat_esu,
				ssltprv.stat, ssltprv.psc, ssltprv.start_ixs_su,ssltprv.start_ixs_fun, ssltprv.nazev_akt_start, ssltprv.nazev_akt_start_su, ssltprv.akt_ixs_su,
				 ssltprv.sxs_obal, ssltprv.priz_obal, ssltprv.st0, ssltprv.st1, ssltprv.st2, ssltprv.st3, ssltprv.st4, ssltprv.st5, 
				 ssltprv.st6, ssltprv.st7, ssltprv.k_v, ssltprv.dor_sluzba, ssltprv.cj, ssltprv.cs_cj, ssltprv.spis_zn, ssltprv.cs_spis_zn,
				 ssltprv.dat_pod, ssltprv.dat_zmena, ssltprv.m_vyber, ssltprv.pri_print, ssltprv.log_por_cislo, ssltprv.priz_konec,
				 ssltprv.stranka, ssltprv.s_dor, ssltprv.cena, ssltprv.komb_sluzeb, ssltprv.komb_sluzeb_txt, " +
				 GetSelectFieldPrizDorucTxt(alias) + "ssltprv.priz_doruc, " + GetErrorTextSelect(alias) +
				@"(SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = ssltprv.druh_zas AND wflsssl.sablona_sluzeb = ssltprv.komb_sluzeb) as soubor_obr_m ";

			// OstatniniFyz, Datovka and EPodatelna add s_sign and pocet_el_souboru, both reached
			// through wfldprj's lic_mail and por_cislo_mail. For other methods these dataset
			// columns are not selected and stay unset.
			switch (_zpDor)
			{
				case WflczpdEnum.OstatniniFyz:
				case WflczpdEnum.Datovka:
				case WflczpdEnum.EPodatelna:
					sqlSeznVyp += @" , (SELECT wfllmai.s_sign FROM vas.wfllmai wfllmai WHERE wfllmai.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmai.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as s_sign ";
					sqlSeznVyp += @" , (SELECT Count(*) FROM vas.wfllmab wfllmab WHERE wfllmab.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmab.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as pocet_el_souboru ";
					break;

			}


			// nazev is selected for every delivery method.
			sqlSeznVyp += @" , (SELECT  wfldprj.nazev FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) as nazev ";

			// Datovka and EPodatelna add id_ds_odes, mail_from and mail_to, plus sxs_obal_nad when
			// IsHKP; OstatniniFyz adds only mail_from and mail_to. Every fragment starts with a
			// comma, so the order of appends affects only column order.
			switch (_zpDor)
			{
				case WflczpdEnum.Datovka:
				case WflczpdEnum.EPodatelna:
					sqlSeznVyp += @" , (SELECT wfllmai.id_ds_odes FROM vas.wfllmai wfllmai WHERE wfllmai.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmai.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as id_ds_odes";
					sqlSeznVyp += @" , (SELECT wfllmai.mail_from FROM vas.wfllmai wfllmai WHERE wfllmai.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmai.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as mail_from";
					sqlSeznVyp += @" , (SELECT wfllmai.mail_to FROM vas.wfllmai wfllmai WHERE wfllmai.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmai.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as mail_to";
					if (IsHKP)
					{
						// SetAdresatHKP reads this column later in the row loop.
						sqlSeznVyp += @" , (SELECT wfldprj.sxs_obal_nad FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo ) as sxs_obal_nad";
					}
					break;

				case WflczpdEnum.OstatniniFyz:
					sqlSeznVyp += @" , (SELECT wfllmai.mail_from FROM vas.wfllmai wfllmai WHERE wfllmai.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmai.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as mail_from";
					sqlSeznVyp += @" , (SELECT wfllmai.mail_to FROM vas.wfllmai wfllmai WHERE wfllmai.lic = (SELECT wfldprj.lic_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo) AND  wfllmai.por_cislo = (SELECT wfldprj.por_cislo_mail FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltprv.ixp AND wfldprj.lic = ssltprv.lic AND wfldprj.por_cislo = ssltprv.por_cislo)) as mail_to";
					break;
			}


			// The WHERE keyword is left open for the builder's conditions, which FillDataTable
			// appends.
			sqlSeznVyp += @"  FROM  vas.ssltprv ssltprv  WHERE ";
			wb.Add("ssltprv.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);

			PosledniWhereSeznamuVyp = wb;

			GSeznamZasilekDataSet ds = new GSeznamZasilekDataSet();
			// Rows are loaded without constraint checks, so columns this query does not select can
			// remain empty.
			ds.EnforceConstraints = false;

			try
			{
				// Sorts by trid_vyp, k_v, dat_pod, then por_cislo; unlike the other two lists
				// there is no druh_zas_zach key.
				FillDataTable(ds.Seznam, sqlSeznVyp, wb, " ORDER BY ssltprv.trid_vyp asc, ssltprv.k_v asc, ssltprv.dat_pod asc, ssltprv.por_cislo asc");

				foreach (GSeznamZasilekDataSet.SeznamRow sr in ds.Seznam)
				{
					// The icon here depends on priz_obal only.
					sr.doctype_bitmap = (int)IkonaZasilky(sr.priz_obal);
					SetAdresatJmeno(sr);
					SetAdresatPosta(sr);

					// Parent addressee resolution runs only when IsHKP is set; SetAdresatHKP tests
					// IsHKP again itself.
					if (IsHKP)
					{
						SetAdresatHKP(sr);
					}
				}
				ZalogujGdpr(ds.Seznam, EsuZmenaHistorie.Posun, string.Empty, string.Empty, string.Empty, "lic_zast", "por_zast", "typ_zo", "", "AEJNPH", "");
			}
			catch (GNonFatalException ex)
			{
				// A GNonFatalException passes through as is; any other exception is wrapped below
				// with this method's name.
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401126, 23421053, ex, "ZasilkyUrceneKVypraveni");
			}
			finally
			{
				// Runs on success and on failure.
				CondDbDisconnect();
			}
			return ds;
		}


		/// <summary>
		/// When IsHKP is set, for Datovka or DatovaSchranka rows with a non-empty sxs_obal_nad,
		/// fills adresat_hkp and ixs_esu_nad from GetAdresatHKP. Any other row is left unchanged,
		/// and any exception raised here is rethrown wrapped in a GException.
		/// </summary>
		protected void SetAdresatHKP(GSeznamZasilekDataSet.SeznamRow row)
		{
			if (IsHKP)
			{
				try
				{
					// zpusob_dor holds the numeric delivery method; it is cast to the enum to
					// compare it with the two data box variants.
					WflczpdEnum zpDor = (WflczpdEnum)row.zpusob_dor.Value;
					if (zpDor == WflczpdEnum.Datovka || zpDor == WflczpdEnum.DatovaSchranka)
					{
						if (row.sxs_obal_nad != null && !row.sxs_obal_nad.IsNullOrEmpty)
						{
							GString ixs = "";
							row.adresat_hkp = GetAdresatHKP(new GSxs(row.sxs_obal_nad), out ixs);
							row.ixs_esu_nad = ixs;
						}
					}
				}
				catch (Exception ex)
				{
					throw new GException(23900750, 23920002, ex);
				}
			}
		}


		/// <summary>
		/// Loads the item identified by _sxs and builds an addressee text from its trimmed st1 to
		/// st7, in that order; st0 is not used. An empty sxs or a null result from GetDataZasilky
		/// yields an empty string and GString.Null in _ixsEsuNad.
		/// </summary>
		protected string GetAdresatHKP(GSxs _sxs, out GString _ixsEsuNad)
		{
			StringBuilder adresatTxt = new StringBuilder();
			_ixsEsuNad = GString.Null;
			if (_sxs.Sxs != null && !_sxs.Sxs.IsNullOrEmpty)
			{
				// Requests the item's data with TypDatZasilky.Vypraveni.
				GZasilkaDto zasilka = ZasilkaServiceInst.GetDataZasilky(_sxs, TypDatZasilky.Vypraveni, false);
				if (zasilka != null)
				{
					// The item's ixs_esu is returned through the out parameter so the caller can
					// store it next to the text.
					_ixsEsuNad = zasilka.ixs_esu;
					IGWflCommon.CreateSlozenyText(zasilka.st1.Trimmed, ref adresatTxt);
					IGWflCommon.CreateSlozenyText(zasilka.st2.Trimmed, ref adresatTxt);
					IGWflCommon.CreateSlozenyText(zasilka.st3.Trimmed, ref adresatTxt);
					IGWflCommon.CreateSlozenyText(zasilka.st4.Trimmed, ref adresatTxt);
					IGWflCommon.CreateSlozenyText(zasilka.st5.Trimmed, ref adresatTxt);
					IGWflCommon.CreateSlozenyText(zasilka.st6.Trimmed, ref adresatTxt);
					IGWflCommon.CreateSlozenyText(zasilka.st7.Trimmed, ref adresatTxt);
				}
			}
			return adresatTxt.ToString();
		}


		/// <summary>
		/// Optionally refills ssltprv for the delivery method and then always runs the list query.
		/// Example: Datovka maps to position 5, which becomes 6 when
		/// GWflDs.ExistPodrizeneDS(_ixsSu, 30, false) is true; EPodatelna maps to 7, or 8 with the
		/// argument 40.
		/// </summary>
		public GSeznamZasilekDataSet ZasilkyKVypraveni(WflczpdEnum _zpDoruceni, bool _plnSsltprv, GString _ixsSu, bool _vlastni, ZasilkyFilterRed _typRed, params GFilter<ColSsltprv>[] _filters)
		{
			if (_plnSsltprv)
			{
				int pozice = 0;
				switch (_zpDoruceni)
				{
					case WflczpdEnum.DoSchranky:
						pozice = 1;
						break;
					case WflczpdEnum.ObcanuStavu:
						pozice = 2;
						break;
					case WflczpdEnum.PravnickeOsoby:
						pozice = 3;
						break;
					case WflczpdEnum.OstatniniFyz:
						pozice = 4;
						break;
					case WflczpdEnum.Datovka:
						{
							pozice = 5;
							if (new GWflDs().ExistPodrizeneDS(_ixsSu, new GInt16(30), false))
							{
								pozice = 6; // p.o. ucet
							}
							break;
						}
					case WflczpdEnum.EPodatelna:
						{
							pozice = 7;
							if (new GWflDs().ExistPodrizeneDS(_ixsSu, new GInt16(40), false))
							{
								pozice = 8; // OFO ucet
							}
							break;
						}
					default:
						// Any other delivery method passes its own enum value as the position.
						pozice = (int)_zpDoruceni; // Pro ostatni zpusoby dorucovaciaze vstup zpusob dorucni
						break;
				}

				// _vlastni is passed as GInt16 1 or 0, and _typRed is passed through unchanged.
				Ssltprv.PripravaDatDoSsltprv(_ixsSu, new GInt16(pozice), _vlastni ? new GInt16(1) : new GInt16(0), _typRed, true);
			}
			// Runs whether or not a refill happened, so with _plnSsltprv false it lists what
			// ssltprv already holds.
			return ZasilkyUrceneKVypraveni(_zpDoruceni, _filters);
		}


		/// <summary>
		/// Metoda Seznam vypravenych zasilek v danem dni, casu a listovni tride
		/// </summary>
		/// <param name="plnSsltprv">Priznak zda pokladnove soubory naplnit novymi daty</param>
		/// <param name="ixsSu"></param>
		/// <param name="tridVyp"></param>
		/// <param name="vlastni"></param>
		/// <param name="filters"></param>
		/// <returns></returns>
		public GSeznamZasilekDataSet VypraveneZasilky(bool plnSsltprv, GString ixsSu, GInt32 tridVyp, bool vlastni, params GFilter<ColSsltprv>[] filters)
		{
			// Delegates with newTransaction set to true, so this overload always reinitialises the
			// context, commits and disconnects on its own.
			return VypraveneZasilky(plnSsltprv, ixsSu, tridVyp, vlastni, true, filters);
		}



		/// <summary>
		/// Metoda Seznam vypravenych zasilek v danem dni, casu a listovni tride
		/// </summary>
		/// <param name="plnSsltprv">Priznak zda pokladnove soubory naplnit novymi daty</param>
		/// <param name="ixsSu"></param>
		/// <param name="tridVyp"></param>
		/// <param name="vlastni"></param>
		/// <param name="newTransaction">Priznak zda se ma vytvorit nova transakce</param>
		/// <param name="filters"></param>
		/// <returns></returns>
		public GSeznamZasilekDataSet VypraveneZasilky(bool plnSsltprv, GString ixsSu, GInt32 tridVyp, bool vlastni, bool newTransaction, params GFilter<ColSsltprv>[] filters)
		{
			// Both arguments are checked before any database work; tridVyp must carry a value.
			if (ixsSu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23401293, "ixsSu");
			}
			if (tridVyp.IsNull)
			{
				throw new GArgumentNullException(23401292, "tridVyp");
			}

			// Ve specifickych pripadech se nemusi volat vytvorenu nove transakce
			// Predevsim pri vzdalenem volani, zde je nova transakce vytvarena klientem na WCF transakci
			// Pri vzdaleny co-kody je stejne transakce a pri vytvarei nove transakce je tato rolbackovana ukoncena (ale nejedna se o lokalni transakci serveru)
			if (newTransaction)
			{
				ReinitServerContext();
			}

			// Napln pokladnove soubory, pokud je pozadovano
			if (plnSsltprv)
			{
				// Refills ssltprv with the rows for tridVyp, using vlastni as GInt16 1 or 0.
				Ssltprv.PripravaDatDoSsltprvVypravene(ixsSu, tridVyp, vlastni ? new GInt16(1) : new GInt16(0), false);
			}

			string alias = "ssltprv";
			GWhereBuilder wb = PrepareSsltprvFilters(filters);

			// mail_from and mail_to are fetched for every row through a single join of wfllmai and
			// wfldprj. ixp is selected without the table alias.
			string sqlSeznVyp = @"SELECT ixp, ssltprv.lic,ssltprv.por_cislo,ssltprv.sxs,ssltprv.vyp_cislo," +
				SqlTrim("ssltprv.pod_cislo") + @" pod_cislo,ssltprv.poplatek,ssltprv.vaha,ssltprv.zpusob_dor,ssltprv.druh_zas,ssltprv.druh_zas_zach," +
				GetSelectFieldZpusobDorTxt(alias) +
				GetSelectFieldDruhZasTxt(alias) + GetSelectFieldDruhZasZachTxt(alias) +
				@"ssltprv.trid_vyp," + SqlTrim("ssltprv.id_dorucenky") + @" id_dorucenky,ssltprv.ixs_esu
,(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltprv.ixs_esu) as typ_esu, ssltprv.lic_zast,ssltprv.por_zast,(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltprv.ixs_esu) as esu_txt, (SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = ssltprv.ixs_esu AND gdpr_gindesu.lic = ssltprv.lic_zast AND gdpr_gindesu.por_zast = ssltprv.por_zast ) as zast_txt,
(SELECT wllmai.mail_from 
FROM vas.wfllmai wllmai, vas.wfldprj wfldprj
WHERE wfldprj.ixp = ssltprv.ixp
AND wfldprj.lic = ssltprv.lic
AND wfldprj.por_cislo = ssltprv.por_cislo
AND  wllmai.lic = wfldprj.lic_mail
AND wllmai.por_cislo = wfldprj.por_cislo_mail) AS mail_from,
(SELECT wllmai.mail_to 
FROM vas.wfllmai wllmai, vas.wfldprj wfldprj
WHERE wfldprj.ixp = ssltprv.ixp
AND wfldprj.lic = ssltprv.lic
AND wfldprj.por_cislo = ssltprv.por_cislo
AND  wllmai.lic = wfldprj.lic_mail
AND wllmai.por_cislo = wfldprj.por_cislo_mail) AS mail_to,
				ssltprv.stat_esu,
				ssltprv.stat,ssltprv.psc,ssltprv.start_ixs_su,ssltprv.start_ixs_fun,ssltprv.nazev_akt_start,ssltprv.nazev_akt_start_su,
				ssltprv.sxs_obal,ssltprv.priz_obal,ssltprv.st0,ssltprv.st1,ssltprv.st2,ssltprv.st3,ssltprv.st4,ssltprv.st5,ssltprv.st6,ssltprv.st7,ssltprv.k_v,ssltprv.dor_sluzba,
				ssltprv.cj,ssltprv.dat_pod,ssltprv.dat_zmena,ssltprv.m_vyber,ssltprv.pri_print,ssltprv.log_por_cislo,ssltprv.priz_konec,ssltprv.stranka,ssltprv.s_dor, ssltprv.cena, ssltprv.komb_sluzeb, ssltprv.komb_sluzeb_txt, " +
				GetSelectFieldPrizDorucTxt(alias) + GetErrorTextSelect(alias) +
				@"ssltprv.priz_doruc, (SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = ssltprv.druh_zas AND wflsssl.sablona_sluzeb = ssltprv.komb_sluzeb) as soubor_obr_m ";
			// As in the other lists, the WHERE keyword is completed by the builder's conditions.
			sqlSeznVyp += "  FROM  vas.ssltprv ssltprv   WHERE ";
			wb.Add("ssltprv.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);
			PosledniWhereSeznamuVyp = wb;

			GSeznamZasilekDataSet ds = new GSeznamZasilekDataSet();
			ds.EnforceConstraints = false;


			try
			{
				// Unlike the other lists, the order starts with stranka; the sort columns here are
				// unqualified.
				FillDataTable(ds.Seznam, sqlSeznVyp, wb, "ORDER BY stranka ASC,trid_vyp ASC,k_v ASC, druh_zas_zach DESC, dat_pod ASC, por_cislo ASC");

				foreach (GSeznamZasilekDataSet.SeznamRow sr in ds.Seznam)
				{
					sr.doctype_bitmap = (int)IkonaZasilky(sr.priz_obal);
				}
				// Commits only when this method opened the transaction; otherwise the caller's
				// transaction stays open for the caller to finish.
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch (GNonFatalException ex)
			{
				// On either kind of failure the database work is rolled back before the exception
				// leaves the method.
				Database.Rollback();
				throw ex;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23401295, 23421038, ex, "GWflLists.VypraveneZasilky");
			}
			finally
			{
				if (newTransaction)
				{
					// The connection is released only when this method opened the transaction, so
					// a caller's connection stays usable.
					CondDbDisconnect();
				}
			}

			// Runs after the commit and the finally block, outside the try, so an exception here
			// is neither wrapped nor followed by a rollback.
			ZalogujGdpr(ds.Seznam, EsuZmenaHistorie.Posun, string.Empty, string.Empty, string.Empty, "lic_zast", "por_zast", "typ_zo", "", "AEJNPH", "");
			return ds;
		}
	}
}
