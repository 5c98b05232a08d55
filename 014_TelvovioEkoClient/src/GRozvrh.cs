#pragma warning disable 1591

namespace Telvovio.Eko.Client
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	//using Telvovio.Esu.Client; // namespace declared by no part
	using Telvovio.Eko.Interface;
	using System.Linq;
    using Telvovio.ControlsLogic.Client;

	/// <summary>
	/// Poskytuje přístup k aplikační logice
	/// </summary>
	public class GRozvrh : GAppLogicClient
	{
		private IGRozvrh m_oAppLogic;
		private GUctsrozRBVDataSet.SeznamRow m_oDetail;
		public GRozvrh(GUserProcess userProcess, string ixsRoz = "")
			: base(userProcess)
		{
			IxsRoz = ixsRoz;
			m_oAppLogic = (IGRozvrh)UserProcess.CreateObject(typeof(IGRozvrh));
		}

        public string SortedCfuSetMessage(string msg)
        {
            return ((IGRozvrh)UserProcess.CreateObject(typeof(IGRozvrh))).SortedCfuSetMessage(msg);
        }

        public string IxsRoz { get; private set; }

        private GEkoCfuSet m_oCfuset;

		private GEkoCfuSet m_oCfusetAll;
		private GCfsDataSet m_cfs_dataset;

		private GString m_ixs_sax = "";
		private GString m_ixs_roz = "";

        public GUctsrozRBVDataSet.SeznamRow Detail
		{
			get
			{
				// Loaded once and cached; when the load returns no rows the field stays null and
				// every access queries again.
				if (m_oDetail == null)
				{
					// Nebylo zadáno id rozvrhu - jedná se o insert
					if (IxsRoz == null || IxsRoz == "")
					{
						// Vygenerujeme nový klíčový sloupec a vytvoříme novou strukturu
						IxsRoz = m_oAppLogic.GenerateIxsRoz();
						m_oDetail = new GUctsrozRBVDataSet().Seznam.NewSeznamRow();
						m_oDetail.ixs_roz = IxsRoz;
						m_oDetail.aktivita = 100;
						// A new schedule starts active (100) and valid for the current calendar
						// year.
						m_oDetail.typ_rzv = "0000000";
						m_oDetail.dat_od = new GDate(new DateTime(DateTime.Now.Year, 1, 1));
						m_oDetail.dat_do = new GDate(new DateTime(DateTime.Now.Year, 12, 31));
					}
					else // Jinak přibalíme data z řádku
					{
						var ids = new List<GString>();
						ids.Add(IxsRoz);
						var tab = m_oAppLogic.VratRozvrhy(EkoParams.Rok, ids);
						if (tab.Count > 0)
						{
							m_oDetail = tab[0];
						}
					}
				}
				return m_oDetail;
			}
		}

		/// <summary>
		/// Vrací rozvrhy podle zadaného služebního roku a seznamu klíčových sloupců rozvrhů
		/// </summary>
		/// <param name="rok">Služební roky</param>
		/// <param name="rozvrhy">seznam klíčových sloupců rozvrhů</param>
		/// <returns></returns>
		public GUctsrozRBVDataSet.SeznamDataTable VratRozvrhy(GInt32 rok, List<GString> rozvrhy)
		{
			var res = m_oAppLogic.VratRozvrhy(rok, rozvrhy);
			for (int i = 0; i < res.Count; i++)
			{
				// Any non-null R/B/V flag is normalised to "x", so callers only test for presence.
				if (!res[i].R.IsNull)
				{
					res[i].R = "x";
				}
				if (!res[i].B.IsNull)
				{
					res[i].B = "x";
				}
				if (!res[i].V.IsNull)
				{
					res[i].V = "x";
				}
			}
			return res;
		}
		/// <summary>
		/// Vrací rozvrhy podle zadaného roku, ÚSC nebo NKS a IČO
		/// </summary>
		/// <param name="rok">Rok</param>
		/// <param name="ucsNks">ÚSC nebo NKS</param>
		/// <param name="ico">IČO</param>
		/// <param name="filterNaRok">Filtrovat na rok</param>
		/// <returns></returns>
		public GUctsrozRBVDataSet.SeznamDataTable VratRozvrhyProUcsNksRok(GInt16 rok, GString ucsNks, GString ico, bool filterNaRok)
		{
			GUctsrozRBVDataSet.SeznamDataTable res = m_oAppLogic.VratRozvrhyProUcsNksRok(rok, ucsNks, ico, filterNaRok);
			for (int i = 0; i < res.Count; i++)
			{
				if (!res[i].R.IsNull)
				{
					res[i].R = "x";
				}
				if (!res[i].B.IsNull)
				{
					res[i].B = "x";
				}
				if (!res[i].V.IsNull)
				{
					res[i].V = "x";
				}
			}
			return res;
		}

		public int PocetRozvrhuSAktRokem(GInt16 rok)
		{
			return m_oAppLogic.PocetRozvrhuSAktRokem(rok);
		}
		/// <summary>
		/// Vrací rozvrhy s danými atributy
		/// </summary>
		/// <param name="ico">IČO</param>
		/// <param name="rokprev">služební rok</param>
		/// <param name="ixsRozNew">klíčový sloupec rozvrhu</param>
		/// <returns></returns>
		public GUctsrozRBVDataSet.SeznamDataTable VratVhodneRozvrhy(GString ico, GInt16 rokprev, GString ixsRozNew, GString typRzv)
		{
			return m_oAppLogic.VratVhodneRozvrhy(ico, rokprev, ixsRozNew, typRzv);
		}
		/// <summary>
		/// Metoda vrátí rozvýchodový režim v rozvrhu.
		/// False to znamená načítání aktivních kontací a true správa "zrušených" kontací.
		/// </summary>
		/// <returns> Správce rozvrhů nastasven  na rozvýchodový režim - True</returns>
		public bool GetVykActivity()
		{
			return m_oAppLogic.GetVykActivity();
		}
		/// <summary>
		/// Vygeneruj ixs_roz
		/// </summary>
		/// <returns></returns>
		public GString GenerateIxsRoz()
		{
			return m_oAppLogic.GenerateIxsRoz();
		}
		/// <summary>
		/// Vrací seznam typů rozvrhů dle zvoleného tezaura
		/// </summary>
		/// <returns></returns>
		public GUctcrzvDataSet.SeznamDataTable VratTypyRozvrhu()
		{
			return m_oAppLogic.VratTypyRozvrhu();
		}
		/// <summary>
		/// Vrací seznam typů rozvrhů dle zvoleného tezaura
		/// </summary>
		/// <returns></returns>
		public GUctcrzvDataSet.SeznamDataTable VratTypyRozvrhu(GString ktgSax)
		{
			return m_oAppLogic.VratTypyRozvrhu(ktgSax);
		}
		/// <summary>
		/// Ulož rozvrh do db
		/// </summary>
		/// <param name="rozvrh">dataový řádek s rozvrhem</param>
		/// <param name="lic">Licence</param>
		/// <param name="R">Má rozvrh přiřazenou libovolnou částku do zákoného limitu?</param>
		/// <param name="B">Má rozvrh přiřazenou libovolnou částku do zákoného rozpětí?</param>
		/// <param name="V">Má rozvrh přiřazenou libovolnou částku překračující zákonná omezení?</param>
		/// <param name="rok">Rok</param>
		public void UlozRozvrh(GUctsrozRBVDataSet.SeznamRow rozvrh, GString lic, bool R, bool B, bool V, GInt16 rok)
		{
			m_oAppLogic.UlozRozvrh(rozvrh, lic, R, B, V, rok);
		}
		/// <summary>
		/// Má tato organizace členěny ÚSC?
		/// </summary>
		/// <param name="ico">IČO organizace</param>
		/// <returns>Má tato organizace členěny ÚSC?</returns>
		public bool UcsCleneni(GString ico)
		{
			return m_oAppLogic.UcsCleneni(ico);
		}
		/// <summary>
		/// Vrací seznam vlastnických vazeb námi zvolené organizace.
		/// </summary>
		/// <param name="rok">Rok</param>
		/// <param name="ico">IČO</param>
		/// <param name="ixs_roz">Ixs rozvrhu</param>
		/// <returns>Seznam vlastnických vazeb</returns>
		public GUctvrozDataSet.SeznamDataTable SeznamVlastniku(GInt32 rok, GString ico, GString ixs_roz)
		{
			// ÚSC or NKS breakdown is chosen per organisation; the same test is used for load,
			// save and delete, so the link always goes to the matching table.
			if (m_oAppLogic.UcsCleneni(ico))
			{
				return m_oAppLogic.SeznamUcsVlastniku(rok, ico, ixs_roz);
			}
			return m_oAppLogic.SeznamNksVlastniku(rok, ico, ixs_roz);
		}
		/// <summary>
		/// Uloží vlastnickou vazbu do databáze.
		/// </summary>
		/// <param name="vlastnickaVazba">Vlastnická vazba</param>
		public void UlozVlastnickouVazbu(GUctvrozDataSet.SeznamRow vlastnickaVazba)
		{
			if (m_oAppLogic.UcsCleneni(vlastnickaVazba.ico))
			{
				m_oAppLogic.UlozVlastnickouVazbuUcs(vlastnickaVazba);
			}
			else
			{
				m_oAppLogic.UlozVlastnickouVazbuNks(vlastnickaVazba);
			}
		}
		/// <summary>
		/// Odstraní vlastnickou vazbu z databáze.
		/// </summary>
		/// <param name="vlastnickaVazba">Vlastnická vazba</param>
		public void OdstranVlastnickouVazbu(GUctvrozDataSet.SeznamRow vlastnickaVazba)
		{
			if (m_oAppLogic.UcsCleneni(vlastnickaVazba.ico))
			{
				m_oAppLogic.OdstranVlastnickouVazbuUcs(vlastnickaVazba);
			}
			else
			{
				m_oAppLogic.OdstranVlastnickouVazbuNks(vlastnickaVazba);
			}
		}
		/// <summary>
		/// Vrací seznam uctdroz pro zadaný rozvrh
		/// </summary>
		/// <param name="ixsRoz">Identifikátor rozvrhu</param>
		/// <param name="cfu"></param>
		/// <param name="rok"></param>
		/// <param name="filter">datatable s kontaci v textové podobě</param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public GUctdrozMoreDataSet.SeznamDataTable SeznamUctdrozMore(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy)
		{
			return m_oAppLogic.SeznamUctdrozMore(
				ixsRoz,
				cfu,
				rok,
				filter,
				orderBy);
		}

		/// <summary>
		/// Metoda vrací seznam souhrnných účtů pro výkydilak
		/// </summary>
		/// <param name="ico"></param>
		/// <param name="ucs"></param>
		/// <param name="nks"></param>
		/// <param name="rok"></param>
		/// <returns></returns>
		public GUctdrozMoreDataSet.SeznamDataTable SeznamSuAu(GString ico, GString ucs, GString nks, GInt16 rok)
		{
			GString pomIxsRoz;
			if (UcsCleneni(ico))
			{
				pomIxsRoz = ucs;
			}
			else
			{
				pomIxsRoz = nks;
			}
			// Only the first matching schedule for the year is used; null is returned when there
			// is none.
			GUctsrozRBVDataSet.SeznamDataTable tab_roz = VratRozvrhyProUcsNksRok(rok, pomIxsRoz, ico, true);

			if (tab_roz.Count > 0)
			{
				GString ixsRoz = tab_roz[0].ixs_roz;
				return m_oAppLogic.SeznamSuAu(ixsRoz);
			}

			return null;
		}

        #region metody pro export rozvrhu do souboru


        /// <summary>
        /// Vrací where klauzuli filtru na Upřesnění nezměny kontací.
        /// </summary>
        /// <param name="ixsRoz"></param>
        /// <param name="cfu"></param>
        /// <param name="rok"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string WhereUprNez(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter)
        {
            return m_oAppLogic.WhereUprNez(ixsRoz, cfu, rok, filter);
        }

        /// <summary>
        /// Uloží všechny kontace v datarows do databáze za jedním commitem pomocí procedury ekusporiz.
        /// </summary>
        /// <param name="datarows"></param>
        public void UlozKontaciVse(GUctdrozMoreDataSet.SeznamDataTable datarows)
        {
            m_oAppLogic.UlozKontaciVse(datarows);
        }

        /// <summary>
        /// Uloží kontace pomocí transakce pomocí procedury ekusporiz.
        /// </summary>
        /// <param name="datarow"></param>
        public GUctdrozMoreDataSet.SeznamRow UlozKontaci(GUctdrozMoreDataSet.SeznamRow datarow)
        {
            m_oAppLogic.UlozKontaci(datarow);
            return datarow;
        }

        /// <summary>
        /// Vrací datatable s kontaci z tabulky uctdroz.
        /// </summary>
        /// <param name="ixsRoz"></param>
        /// <param name="urovenKon"></param>
        /// <param name="xuete"></param>
        /// <returns></returns>
		public GUctdrozMoreDataSet.SeznamDataTable SeznamUctdroz(GString ixsRoz, GString urovenKon, GString xuete)
		{
            return m_oAppLogic.SeznamUctdroz(ixsRoz, urovenKon, xuete);
		}

		/// <summary>
		/// Vrací datatable s kontaci z tabulky uctdroz, pro kterou se zdá uea_in.
		/// </summary>
		/// <param name="ixsRoz"></param>
		/// <param name="urovenKon"></param>
		/// <param name="ueaIn"></param>
		/// <returns></returns>
		public GUctdrozMoreDataSet.SeznamDataTable SeznamUctdrozUeaIn(GString ixsRoz, GString urovenKon, GString ueaIn)
		{
			return m_oAppLogic.SeznamUctdrozUeaIn(ixsRoz, urovenKon, ueaIn);
		}

		/// <summary>
		/// Vrací datovou tabulku s nápovědou technických položek textového záhlaví dle vybrané struktury pro daný rozvrh.
		/// </summary>
		/// <param name="ixsRoz"></param>
		/// <param name="item"></param>
		/// <param name="filters"></param>
		/// <returns></returns>
		public DataTable NapovedaProItem(GString ixsRoz, GEkoCfuItem item, params GFilter<FilterNapovedaRozvrhu>[] filters)
		{
            return m_oAppLogic.NapovedaProItem(ixsRoz, item, filters);
		}

		/// <summary>
		/// Provede import rozvrhu z proměnné
		/// </summary>
		/// <param name="ixsRoz"></param>
		/// <param name="m_Vsechno"></param>
		/// <param name="ekoparams"></param>
		/// <param name="cfuSet"></param>
		/// <param name="cfuSetAll"></param>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public string ImportRozvrhu2(GString ixsRoz, List<GExpanderDataDO> m_Vsechno, GEkoParams ekoparams, GEkoCfuSet cfuSet, GEkoCfuSet cfuSetAll, string fileName)
		{
			return m_oAppLogic.ImportRozvrhu2(ixsRoz, m_Vsechno, ekoparams, cfuSet, cfuSetAll, fileName);
		}

		/// <summary>
		/// Vrací datovou tabulku pro tabulku datových podkladů záložky Data pro propočty rozvrhu.
		/// </summary>
		/// <param name="ixsRoz"></param>
		/// <param name="soubor"></param>
		/// <returns></returns>
		public DataTable TabulkaDavek(GString ixsRoz, GString soubor = null)
		{
			var dt = m_oAppLogic.TabulkaDavek(ixsRoz, soubor);
			dt.Columns.Add("typ");
			dt.Columns.Add("nazev");
			dt.Columns.Add("ixs_rci");

			foreach (DataRow dr in dt.Rows)
			{
				string soubor1 = dr["soubor"].ToString();
				// "RC|name" or "RC|ixs_rci|name" mark RC batches; any other source is type EX with
				// the whole string as its name. Other part counts leave nazev empty.
				if (soubor1.StartsWith("RC|", StringComparison.Ordinal))
				{
					dr["typ"] = "RC";
					string[] pole = soubor1.Split('|');
					if (pole.Length == 2)
					{
						dr["nazev"] = pole[1];
					}
					if (pole.Length == 3)
					{
						dr["ixs_rci"] = pole[1];
						dr["nazev"] = pole[2];
					}
				}
				else
				{
					dr["typ"] = "EX";
					dr["nazev"] = soubor1;
				}
			}
			return dt;
		}

		/// <summary>
		/// Načte a vrací seznam položek konečné podoby rozvrhu pro jeho filtr.
		/// </summary>
		/// <param name="ixsRoz"></param>
		/// <param name="cfu"></param>
		/// <param name="rok"></param>
		/// <param name="filter"></param>
		/// <param name="orderBy"></param>
		/// <param name="dataSource"></param>
		/// <returns></returns>
		public GUctdrozMoreDataSet.SeznamDataTable SeznamUcthroz(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy, GUcthrozDataSet.SeznamDataTable dataSource)
		{
			GUctdrozMoreDataSet.SeznamDataTable tabulkaKontaci = new GUctdrozMoreDataSet().Seznam;
			GUcthrozDataSet.SeznamDataTable dtA = dataSource;
			if (dataSource == null)
			{
				dtA = m_oAppLogic.SeznamUcthroz(
					ixsRoz,
					cfu,
					rok,
					filter,
					orderBy);
			}
			foreach (GUcthrozDataSet.SeznamRow i in dtA)
			{
				var kontaceN = tabulkaKontaci.NewSeznamRow();
				var kontaceO = tabulkaKontaci.NewSeznamRow();
				kontaceN.uroven_kon = i.uroven_kon;
				kontaceN.uroven_dos = i.uroven_dos;
				kontaceN.uroven_ginis = i.uroven_ginis;
				kontaceN.uroven_num = i.uroven_num;
				kontaceN.poradi = i.poradi;
				kontaceN.uea = i.uea;
				kontaceN.ueb = i.ueb;
				kontaceN.uec = i.uec;
				kontaceN.ued = i.ued;
				kontaceN.uee = i.uee;
				kontaceN.uef = i.uef;
				kontaceN.ueg = i.ueg;
				kontaceN.ueh = i.ueh;
				kontaceN.uei = i.uei;
				kontaceN.uej = i.uej;
				kontaceN.te0 = i.te0;
				kontaceN.te1 = i.te1;
				kontaceN.te2 = i.te2;
				kontaceN.te3 = i.te3;
				kontaceN.te4 = i.te4;
				kontaceN.dat_zmena = i.dat_zmena_n;
				kontaceN.zmenu_prov_txt = i.zmenu_prov_txt;
				// A missing new activity is treated as cancelled (900), so a row deleted on the
				// new side is exported as a cancellation (exp_stav 30) carrying its old values.
				kontaceN.aktivita_roz = i.aktivita_roz_n.IsNull ? new GInt16(900) : i.aktivita_roz_n;
				kontaceN.aktivita_uct = i.aktivita_uct_n.IsNull ? new GInt16(900) : i.aktivita_uct_n;
				// Není záznam, pokud je alespoň jeden z aktivit 900 (zrušena)
				if (kontaceN.aktivita_roz == 900 || kontaceN.aktivita_uct == 900)
				{
					kontaceN.bupsrr = i.bupsrr_o;
					kontaceN.dat_do = i.dat_do_o;
					kontaceN.dat_od = i.dat_od_o;
					kontaceN.nazev = i.nazev_o;
					kontaceN.popis = i.popis_o;
					kontaceN.o_uea = i.o_uea_o;
					kontaceN.o_ueb = i.o_ueb_o;
					kontaceN.o_uec = i.o_uec_o;
					kontaceN.o_ued = i.o_ued_o;
					kontaceN.o_uee = i.o_uee_o;
					kontaceN.o_uef = i.o_uef_o;
					kontaceN.o_ueg = i.o_ueg_o;
					kontaceN.o_ueh = i.o_ueh_o;
					kontaceN.o_uei = i.o_uei_o;
					kontaceN.o_uej = i.o_uej_o;
					kontaceN.o_te0 = i.o_te0_o;
					kontaceN.o_te1 = i.o_te1_o;
					kontaceN.o_te2 = i.o_te2_o;
					kontaceN.o_te3 = i.o_te3_o;
					kontaceN.o_te4 = i.o_te4_o;
					kontaceN.priz_nekumul = i.priz_nekumul_o;
					kontaceN.zd = i.zd_o;
					kontaceN.ixs_indir = i.ixs_indir_n;
					kontaceN.soubor = i.soubor_n;
					kontaceN.exp_stav = 30;
					tabulkaKontaci.AddSeznamRow(kontaceN);
				} // Jinak je záznam nový, nebo upravený
				else
				{
					// OLD
					kontaceO.aktivita_roz = i.aktivita_roz_o.IsNull ? new GInt16(900) : i.aktivita_roz_o;
					kontaceO.aktivita_uct = i.aktivita_uct_o.IsNull ? new GInt16(900) : i.aktivita_uct_o;
					bool obsahujeZrusenouKontaci = (kontaceO.aktivita_roz == 900 || kontaceO.aktivita_uct == 900);
					// NEW
					kontaceN.bupsrr = i.bupsrr_n;
					kontaceN.dat_do = i.dat_do_n;
					kontaceN.dat_od = i.dat_od_n;
					kontaceN.nazev = i.nazev_n;
					kontaceN.popis = i.popis_n;
					kontaceN.o_uea = i.o_uea_n;
					kontaceN.o_ueb = i.o_ueb_n;
					kontaceN.o_uec = i.o_uec_n;
					kontaceN.o_ued = i.o_ued_n;
					kontaceN.o_uee = i.o_uee_n;
					kontaceN.o_uef = i.o_uef_n;
					kontaceN.o_ueg = i.o_ueg_n;
					kontaceN.o_ueh = i.o_ueh_n;
					kontaceN.o_uei = i.o_uei_n;
					kontaceN.o_uej = i.o_uej_n;
					kontaceN.o_te0 = i.o_te0_n;
					kontaceN.o_te1 = i.o_te1_n;
					kontaceN.o_te2 = i.o_te2_n;
					kontaceN.o_te3 = i.o_te3_n;
					kontaceN.o_te4 = i.o_te4_n;
					kontaceN.priz_nekumul = i.priz_nekumul_n;
					kontaceN.zd = i.zd_n;
					kontaceN.ixs_indir = i.ixs_indir_n;
					kontaceN.soubor = i.soubor_n;
					if (obsahujeZrusenouKontaci)
					{
						kontaceN.exp_stav = 10;
						tabulkaKontaci.AddSeznamRow(kontaceN);
					}
					else
					{
						// A change yields two rows: the new values (exp_stav 20) followed by the
						// old values without a status, sharing the change date.
						kontaceN.exp_stav = 20;
						tabulkaKontaci.AddSeznamRow(kontaceN);
						// OLD
						kontaceO.bupsrr = i.bupsrr_o;
						kontaceO.dat_do = i.dat_do_o;
						kontaceO.dat_od = i.dat_od_o;
						kontaceO.nazev = i.nazev_o;
						kontaceO.popis = i.popis_o;
						kontaceO.o_uea = i.o_uea_o;
						kontaceO.o_ueb = i.o_ueb_o;
						kontaceO.o_uec = i.o_uec_o;
						kontaceO.o_ued = i.o_ued_o;
						kontaceO.o_uee = i.o_uee_o;
						kontaceO.o_uef = i.o_uef_o;
						kontaceO.o_ueg = i.o_ueg_o;
						kontaceO.o_ueh = i.o_ueh_o;
						kontaceO.o_uei = i.o_uei_o;
						kontaceO.o_uej = i.o_uej_o;
						kontaceO.o_te0 = i.o_te0_o;
						kontaceO.o_te1 = i.o_te1_o;
						kontaceO.o_te2 = i.o_te2_o;
						kontaceO.o_te3 = i.o_te3_o;
						kontaceO.o_te4 = i.o_te4_o;
						kontaceO.priz_nekumul = i.priz_nekumul_o;
						kontaceO.zd = i.zd_o;

						kontaceO.dat_zmena = kontaceN.dat_zmena;
						tabulkaKontaci.AddSeznamRow(kontaceO);
					}
				}
			}
			return tabulkaKontaci;
		}

		/// <summary>
		/// Vrací pole s informacemi o tom, která slova jsou použita ve výjimce
		/// </summary>
		/// <param name="vyjimka">Výjimka</param>
		/// <returns>pole s informacemi o tom, která slova jsou použita ve výjimce</returns>
		private Dictionary<GString, bool> VratPouzitiSlov2(int vyjimka)
		{
			var rows = m_cfs_dataset.Ekosvax.Select("vyjimka = " + vyjimka);

			Dictionary<GString, bool> uex;
			NaplnDictionaryBool(out uex);

			foreach (GCfsDataSet.EkosvaxRow row in rows)
			{
				switch ((int)row.uroven)
				{
					case 1:
						if (row.uea.Trim() != "")
						{
							uex["uea"] = true;
						}
						break;
					case 2:
						if (row.ueb.Trim() != "")
						{
							uex["ueb"] = true;
						}
						break;
					case 3:
						if (row.uec.Trim() != "")
						{
							uex["uec"] = true;
						}
						break;
					case 4:
						if (row.ued.Trim() != "")
						{
							uex["ued"] = true;
						}
						break;
					case 5:
						if (row.uee.Trim() != "")
						{
							uex["uee"] = true;
						}
						break;
					case 6:
						if (row.uef.Trim() != "")
						{
							uex["uef"] = true;
						}
						break;
					case 7:
						if (row.ueg.Trim() != "")
						{
							uex["ueg"] = true;
						}
						break;
					case 8:
						if (row.ueh.Trim() != "")
						{
							uex["ueh"] = true;
						}
						break;
					case 9:
						if (row.uei.Trim() != "")
						{
							uex["uei"] = true;
						}
						break;
					case 10:
						if (row.uej.Trim() != "")
						{
							uex["uej"] = true;
						}
						break;
					case 11:
						if (row.te0.Trim() != "")
						{
							uex["te0"] = true;
						}
						break;
					case 12:
						if (row.te1.Trim() != "")
						{
							uex["te1"] = true;
						}
						break;
					case 13:
						if (row.te2.Trim() != "")
						{
							uex["te2"] = true;
						}
						break;
					case 14:
						if (row.te3.Trim() != "")
						{
							uex["te3"] = true;
						}
						break;
					case 15:
						if (row.te4.Trim() != "")
						{
							uex["te4"] = true;
						}
						break;
					case 16:
						if (row.uek.Trim() != "")
						{
							uex["uek"] = true;
						}
						break;
					case 17:
						if (row.uel.Trim() != "")
						{
							uex["uel"] = true;
						}break;
					case 18:
						if (row.uem.Trim() != "")
						{
							uex["uem"] = true;
						}
						break;
					case 19:
						if (row.uen.Trim() != "")
						{
							uex["uen"] = true;
						}
						break;
					case 20:
						if (row.te5.Trim() != "")
						{
							uex["te5"] = true;
						}
						break;
					case 21:
						if (row.te6.Trim() != "")
						{
							uex["te6"] = true;
						}
						break;
					case 22:
						if (row.te7.Trim() != "")
						{
							uex["te7"] = true;
						}
						break;
					case 23:
						if (row.te8.Trim() != "")
						{
							uex["te8"] = true;
						}
						break;
					case 24:
						if (row.te9.Trim() != "")
						{
							uex["te9"] = true;
						}
						break;
					default:
						break;
				}
			}
			return uex;
		}

		/// <summary>
		/// Vrací pole s informacemi o tom, která slova jsou použita ve výjimce
		/// </summary>
		/// <param name="ekoparams">Ekonomické parametry</param>
		/// <param name="uea">Třída</param>
		/// <param name="ueb">Skupina</param>
		/// <param name="vyjimka">Výjimka</param>
		/// <returns>pole s informacemi o tom, která slova jsou použita ve výjimce</returns>
		public Dictionary<GString, bool> VratPouzitiSlov(GEkoParams ekoparams, GString uea, GString ueb, out GInt16 vyjimka)
		{
			GCfs cfsLogic = new GCfs(UserProcess);
			m_ixs_sax = ekoparams.IxsSax;

			m_cfs_dataset = cfsLogic.CfsDataSet(m_ixs_sax);

			return VratPouzitiSlov(ekoparams, uea, ueb, m_cfs_dataset, out vyjimka);
		}

		/// <summary>
		/// Vrací pole s informacemi o tom, která slova jsou použita ve výjimce
		/// </summary>
		/// <param name="ekoparams">Ekonomické parametry</param>
		/// <param name="uea">Třída</param>
		/// <param name="ueb">Skupina</param>
		/// <param name="vyjimka">Výjimka</param>
		/// <returns>pole s informacemi o tom, která slova jsou použita ve výjimce</returns>
		public Dictionary<GString, bool> VratPouzitiSlov(GEkoParams ekoparams, GString uea, GString ueb, GCfsDataSet cfsDataset, out GInt16 vyjimka)
		{
			m_oCfuset = ekoparams.SortedEkoCfuSet;
			m_ixs_sax = ekoparams.IxsSax;

			m_cfs_dataset = cfsDataset;

			//pomocne promenne
			GString pom_ucet;
			int delka;
			vyjimka = 0;

			if (uea.Trim() != "")
			{
				pom_ucet = uea.Trim();
				// Levels 0 and 1 of the sorted set must exist; the level-2 exception overrides the
				// level-1 one only when found.
				delka = (int)m_oCfuset[0].Delka;
				bool vyjimka_nalezena;
				vyjimka = VratVyjimku(m_cfs_dataset, pom_ucet, delka, out vyjimka_nalezena);
			}
			if (ueb.Trim() != "")
			{
				int delka2 = (int)m_oCfuset[1].Delka;
				pom_ucet = uea.Trim() + ueb.Trim();
				bool vyjimka_nalezena;
				GInt16 vyjimka2 = VratVyjimku(m_cfs_dataset, pom_ucet, delka2, out vyjimka_nalezena);
				if (vyjimka_nalezena)
				{
					vyjimka = vyjimka2;
				}
			}
			return VratPouzitiSlov2((int)vyjimka);
		}

		/// <summary>
		/// Vrací pole s informacemi o tom, která slova jsou použita ve výjimce
		/// </summary>
		/// <param name="ekoparams"></param>
		/// <param name="vyjimka"></param>
		/// <returns>pole s informacemi o tom, která slova jsou použita ve výjimce</returns>
		public Dictionary<GString, bool> VratPouzitiSlov(GEkoParams ekoparams, int vyjimka)
		{
			m_oCfuset = ekoparams.SortedEkoCfuSet;
			GCfs cfsLogic = new GCfs(UserProcess);
			m_ixs_sax = ekoparams.IxsSax;

			m_cfs_dataset = cfsLogic.CfsDataSet(m_ixs_sax);

			return VratPouzitiSlov2(vyjimka);
		}

		/// <summary>
		/// Naplní dictionary s GString
		/// </summary>
		/// <param name="dic"></param>
		private void NaplnDictionaryBool(out Dictionary<GString, bool> dic)
		{
			dic = new Dictionary<GString, bool>();
			// Keys come from EkoCfuSet; duplicate DbNazev or Uroven values would make Add throw.
			foreach (GEkoCfuItem cfuitem in EkoParams.EkoCfuSet)
			{
				dic.Add(cfuitem.DbNazev, false);
			}
		}

		/// <summary>
		/// Naplní dictionary s GString
		/// </summary>
		/// <param name="dic"></param>
		private void NaplnDictionary(out Dictionary<GString, GString> dic)
		{
			dic = new Dictionary<GString, GString>();
			foreach (GEkoCfuItem cfuitem in EkoParams.EkoCfuSet)
			{
				dic.Add(cfuitem.Uroven, "");
			}
		}

		/// <summary>
		/// Metoda vrátí prázdnou uea, délku podle formátu uctového systému simpl
		/// </summary>
		/// <returns>Prázdnou uea</returns>
		private GString PrazdneUea()
		{
			int delka = 0;
			// The last uea entry wins; with no uea level the result is an empty string.
			foreach (GEkoCfuItem cfusetItem in m_oCfusetAll)
			{
				if (cfusetItem.DbNazev == "uea")
				{
					delka = (int)cfusetItem.Delka;
				}
			}
			GString pomUEA = "";
			for (int i=0; i<delka; i++)
			{
				pomUEA += " ";
			}
			return pomUEA;
		}

		/// <summary>		
		/// Metoda vrátí záznam kontace v uctdroz formátu transformované z uex
		/// Kontrola_Typ:
		/// •0 - kontrola na tříúčetní pravidla
		/// •1 - kontrola na celou položku výpočetního uea, (pouze kontaci se stejnou položkou výpočetního uea)
		/// •2 - kontrola na celou položku výpočetního uea, (pouze kontaci se stejnou položkou výpočetního uea a prazdny_slou)
		/// </summary>		
		/// <returns></returns>
		public GUctdrozMoreDataSet.SeznamRow TransformovanyRadek(
			GEkoParams ekoparams,
			GString in_ixs_roz,
			int in_drd,
			DataRow in_uex,
			int in_obstr,
			int in_kontrol_typ,
			int in_typ_uct,
			int in_uroven_num,
			int in_rezim,
			out GNaleznoVRozvrhuEnum out_nalezeno,
			out string out_uroven_poriz
			)
		{
			try
			{
				m_oCfuset = ekoparams.SortedEkoCfuSet;
				m_oCfusetAll = ekoparams.EkoCfuSet;
				// ToString() on a DataRow value never returns null (DBNull gives ""), so the blank
				// test below is the one that sets a blank uea.
				if (in_uex["uea"].ToString() == null)
				{
					in_uex["uea"] = PrazdneUea();
				}
				else if (in_uex["uea"].ToString().Trim().Length == 0)
				{
					in_uex["uea"] = PrazdneUea();
				}

				m_ixs_sax = ekoparams.IxsSax;
				m_ixs_roz = in_ixs_roz;

				GCfs cfsLogic = new GCfs(UserProcess);

				m_cfs_dataset = cfsLogic.CfsDataSet(m_ixs_sax);



				//UEX dictionary obsahuje szablonu pro nove vznikle kontace z uex
				Dictionary<GString, GString> uex = new Dictionary<GString, GString>();
				foreach (GEkoCfuItem cfuitem in EkoParams.EkoCfuSet)
				{
					if (in_uex.Table.Columns.Contains(cfuitem.DbNazev))
					{
						uex.Add(cfuitem.Uroven, in_uex[cfuitem.DbNazev].ToString());
					}
					else
					{
						uex.Add(cfuitem.Uroven, "");
					}
				}

				//Dictionary pro transformaci :
				//eka - tabulkou rozvrhu, kterou se transformuje z uex na kontace v uctdroz formatu  
				Dictionary<GString, GString> eka;
				NaplnDictionary(out eka);
				//Dictionary odkud se do transformace vstupuje 
				Dictionary<GString, GString> ify;
				NaplnDictionary(out ify);
				//Dictionary do kterého se zapisuje transformovaný výsledek v uctdroz formátu
				Dictionary<GString, GString> val;
				NaplnDictionary(out val);
				//Dictionary s názvy nalezených položek podle úrovní
				Dictionary<GString, GString> hoogsazeni;
				NaplnDictionary(out hoogsazeni);

				GInt16 vyjimka = 0;

				GString uskpv_nazev = "";
				GString bupsrr = "000000";
				int zd = 0;
				int drdm = 0;
				GString eka_pom = "";
				GString pom_vstup = "";
				GString pom_uex = "";
				GString hoogsazeni_pom;
				GString jzdr;
				GString jzdr_odk;
				GString pom_jzdr;
				GString pom_jzdrh;
				GString vstup;
				GString val_pom;
				GString prazdny;
				GInt32 urovenNum;
				int kontrola_typ;
				int ucet_delka;
				int ufhpri;
				int uskpv_aktivita;
				int ufh;
				int zacatek;
				// Maximum number of trailing 'X' masks to try, depending on the year: 6 before
				// 2007, 8 up to 2013, and 16 from 2014 on.
				if (ekoparams.Rok < 2007)
				{
					ufh = 6;
				}
				else if (ekoparams.Rok < 2014)
				{
					ufh = 8;
				}
				else
				{
					ufh = 16;
				}
				int uroven_porizeni_koncovy = 0;
				out_uroven_poriz = "";
				//tabulka pro hledani uctu na danem rozvrhu podle klicu 
				GUctdrozMoreDataSet.SeznamDataTable uctdroz = new GUctdrozMoreDataSet.SeznamDataTable();
				out_nalezeno = GNaleznoVRozvrhuEnum.Nenalezeno;
				for (int i = 0; i < m_oCfuset.Count; i++)
				{
					if (m_oCfuset[i].UrovenNum == in_uroven_num)
					{
						uroven_porizeni_koncovy = i;
						break;
					}
				}
				// Walks the sorted levels from the first up to the requested entry level; if
				// in_uroven_num matches no level, uroven_porizeni_koncovy stays 0 and only the
				// first level is processed.
				for (int i = 0; i <= uroven_porizeni_koncovy; i++)
				{
					urovenNum = m_oCfuset[i].UrovenNum;
					jzdr = m_oCfuset[i].Uroven;
					prazdny = m_oCfuset[i].Prazdny;
					int delka = (int)m_oCfuset[i].Delka;

					uctdroz = new GUctdrozMoreDataSet.SeznamDataTable();
					//uea=function cfspouzslov (uea,1,parajdr);
					if (urovenNum == 1)
					{
						pom_uex = uex["a"];
						ucet_delka = delka;
						vyjimka = VratVyjimku(m_cfs_dataset, pom_uex, ucet_delka, out bool _);
					}
					//ueb=function cfspouzslov (uea+ueb,2,parajdr);
					else if (urovenNum == 2)
					{
						ufhpri = delka;
						pom_uex = uex["a"].Trim() + uex["b"].Trim();
						bool vyjimka_nalezena;
						GInt16 vyjimka2 = VratVyjimku(m_cfs_dataset, pom_uex, ufhpri, out vyjimka_nalezena);
						if (vyjimka_nalezena)
						{
							vyjimka = vyjimka2;
						}
					}
					// The exception in force is set on level 1 and may be replaced on level 2 only
					// when a match is found, so later levels reuse that value; [0] throws if
					// Ekosvax has no row for this exception and level.
					GCfsDataSet.EkosvaxRow ekosvax = (GCfsDataSet.EkosvaxRow)m_cfs_dataset.Ekosvax.Select("vyjimka = " + vyjimka + " and uroven = " + urovenNum)[0];
					if (urovenNum == in_uroven_num)
					{
						out_uroven_poriz = ekosvax.uroven_poriz;
					}
					foreach (GEkoCfuItem cfusetItem in m_oCfusetAll)
					{
						eka[cfusetItem.Uroven] = ekosvax[cfusetItem.DbNazev].ToString();
					}
					if (in_kontrol_typ == 2)
					{
						kontrola_typ = (int)ekosvax.kontrola_ext;
					}
					else if (in_kontrol_typ == 1)
					{
						kontrola_typ = (int)ekosvax.kontrola_kch;
					}
					else
					{
						kontrola_typ = (int)ekosvax.kontrola_poriz;
					}

					ify[jzdr] = uex[jzdr];
					foreach (GEkoCfuItem cfusetItem in m_oCfusetAll)
					{
						val[cfusetItem.Uroven] = "";
					}
					int ekorzvvaxdc_vysl = 1;
					// Runs from the current level back down to the first, so each lower level's
					// value is rebuilt with the current rule; only the j == i pass decides whether
					// the rule applies at all.
					for (int j = i; j >= 0; j--)
					{
						jzdr_odk = m_oCfuset[j].Uroven;
						pom_jzdr = eka[jzdr_odk];
						vstup = uex[jzdr_odk];
						pom_jzdrh = ify[jzdr_odk];

						if (j == i)
						{
							// The result is computed only at j == i and then governs every lower
							// level in this pass; a blank rule at the current level skips the
							// whole back-walk.
							ekorzvvaxdc_vysl = VratPouzitiSlovaVeVAx(pom_jzdr, j, vstup, in_rezim, in_uroven_num);
						}
						if (ekorzvvaxdc_vysl > 0)
						{
							//jeli je uctsroz.jzdr prazdna nedela nic
							if (pom_jzdr.Trim() == "")
							{
								val_pom = "";
							}
							//jeli je uctsroz.jzdr znak + pak 
							else if (pom_jzdr.Trim() == "+")
							{
								val_pom = pom_jzdrh;
							}
							//jeli je uctsroz.jzdr znak - pak 
							else if (pom_jzdr.Trim() == "-")
							{
								val_pom = vstup;
							}
							//ekorzvvaxdc maxi rutina tvori novou hodnotu ky 
							//pomocí operátorů x, y, Y, C, D
							else
							{
								val_pom = ekorzvvaxdcdy(pom_jzdr, pom_jzdrh, vstup).Trim();
								pom_jzdrh = val_pom;
							}

							if (j == i)
							{
								eka_pom = val_pom;
								pom_vstup = vstup;
							}

							ify[jzdr_odk] = pom_jzdrh;
							val[jzdr_odk] = val_pom;
						}
					}
					// In modes other than 0, 2 and 3, the requested level itself is never looked
					// up in the schedule; its value is only transformed.
					if (in_rezim != 0 && in_rezim != 2 && in_rezim != 3 && urovenNum == in_uroven_num)
					{
						continue;
					}
					if (ekorzvvaxdc_vysl > 0)
					{
						zacatek = ((string)eka_pom).Trim().Length;
						int ii;
						// Tries the value with 0, 1, 2 ... trailing characters replaced by 'X',
						// stopping at the first hit; the bound is the smaller of the rule length
						// and ufh. For example, with a rule of length 3 and ufh 16, ii runs 0..3.
						for (ii = 0; ii <= Math.Min(ufh, zacatek); ii++)
						{
							// ekorzvaddx is applied to the already padded val, and the count ii
							// grows each pass, so each try masks ii characters of the original
							// value.
							val[jzdr] = ekorzvaddx(ii, val[jzdr]);
							hoogsazeni_pom = Xuete(ref val);

							GUctdrozMoreDataSet.SeznamDataTable pooom = new GUctdrozMoreDataSet.SeznamDataTable();
							pooom.AddSeznamRow(pooom.NewSeznamRow());
							pooom[0].xuete = hoogsazeni_pom;
							pooom[0].uroven_kon = jzdr;
							if (i == uroven_porizeni_koncovy)
							{
								NastavAktivitu(3, in_typ_uct, pooom[0]);
							}
							else
							{
								NastavAktivitu(in_rezim, in_typ_uct, pooom[0]);
							}
							// The lookup goes through a fresh instance so that this object's
							// Detail and IxsRoz are not touched.
							GRozvrh g2 = new GRozvrh(UserProcess);
							uctdroz = g2.SeznamUctdrozMore(m_ixs_roz, ekoparams.Cfu, ekoparams.Rok, pooom, "");

							if (uctdroz.Count > 0)
							{
								foreach (GEkoCfuItem cfusetItem in m_oCfusetAll)
								{
									eka[cfusetItem.Uroven] = ((DataTable)uctdroz).Rows[0]["o_" + cfusetItem.DbNazev].ToString();
								}
								uskpv_nazev = uctdroz[0].nazev;
								bupsrr = uctdroz[0].bupsrr;
								zd = (int)uctdroz[0].zd;
								if (in_typ_uct == 50)
								{
									uskpv_aktivita = (int)uctdroz[0].aktivita_roz;
								}
								else
								{
									uskpv_aktivita = (int)uctdroz[0].aktivita_uct;
								}
								// Found or inactive status is reported only for the final entry
								// level; hits on lower levels only feed their names and rules into
								// later levels.
								if (i == uroven_porizeni_koncovy)
								{
									if (uskpv_aktivita == 100)
									{
										out_nalezeno = GNaleznoVRozvrhuEnum.Nalezeno;
									}
									else
									{
										out_nalezeno = GNaleznoVRozvrhuEnum.NalezenoNeaktivni;
									}
								}
								if (in_rezim == 3)
								{
									uskpv_nazev = uskpv_nazev.Trim() + "#" + uskpv_aktivita.ToString() + "#" + bupsrr.Trim() + "#" + zd.ToString();
								}
								hoogsazeni[jzdr] = uskpv_nazev;
								break;
							}
						}

						//pokud není kontrola formou ekowfiinvex, je nutné aby byl nalezen pouze úcet stejné úrovně;
						//u kontrol na účtové třídy je nutné znovu převést na vyší úroveň (např. BU202CA přepsaná na BU203CA viz ekowfiinvex)
						//V zásadě to znamená, délka nalezeného účtu se rovná délce X
						if (kontrola_typ != 0)
						{
							if (uctdroz.Count > 0)
							{
								//vyšší úroveň jen pokud je kontrola na učet v pohodě
								if (ii == 0 || kontrola_typ == 1 || (kontrola_typ == 2 && pom_vstup.Trim() == prazdny.Trim()))
								{
									ify[jzdr] = val[jzdr];
									// When the found row has any non-blank output rule, all levels
									// of the entry are overwritten by that rule, not just the
									// current level.
									if (Xuete(ref eka).Trim() != "")
									{
										foreach (GEkoCfuItem cfusetItem in m_oCfusetAll)
										{
											ify[cfusetItem.Uroven] = eka[cfusetItem.Uroven];
										}
									}
									// Only the first non-zero zd along the levels is kept; it
									// overwrites the found row's zd on return.
									if (zd != 0 && drdm == 0)
									{
										drdm = zd;
									}
								}
							}
							else if (kontrola_typ == 1 || kontrola_typ == 2)
							{
								if (pom_vstup.Trim() == prazdny.Trim())
								{
									ify[jzdr] = val[jzdr];
								}
							}
						}
					}
				}



				// uctsroz nenalezen 
				if (uctdroz.Count == 0)
				{
					out_nalezeno = GNaleznoVRozvrhuEnum.Nenalezeno;
					uctdroz = new GUctdrozMoreDataSet.SeznamDataTable();
					uctdroz.AddSeznamRow(uctdroz.NewSeznamRow());
					uctdroz[0].aktivita_uct = 100;
					uctdroz[0].aktivita_roz = 100;
					uctdroz[0].bupsrr = "000000";
					uctdroz[0].zd = 0;
					uctdroz[0].priz_nekumul = 0;
				}

				uctdroz[0].uea = val["a"];
				uctdroz[0].ueb = val["b"];
				uctdroz[0].uec = val["c"];
				uctdroz[0].ued = val["d"];
				uctdroz[0].uee = val["e"];
				uctdroz[0].uef = val["f"];
				uctdroz[0].ueg = val["g"];
				uctdroz[0].ueh = val["h"];
				uctdroz[0].uei = val["i"];
				uctdroz[0].uej = val["j"];
				uctdroz[0].te0 = val["0"];
				uctdroz[0].te1 = val["1"];
				uctdroz[0].te2 = val["2"];
				uctdroz[0].te3 = val["3"];
				uctdroz[0].te4 = val["4"];
				// The extended levels k–n and 5–9 are copied only when the extended account record
				// is enabled; otherwise they keep the found row's values or stay empty.
				if (GAdrGlobals.GetGlobals(base.UserProcess, true).rozsirenaUcetniVeta)
				{
					uctdroz[0].uek = val["k"];
					uctdroz[0].uel = val["l"];
					uctdroz[0].uem = val["m"];
					uctdroz[0].uen = val["n"];
					uctdroz[0].te5 = val["5"];
					uctdroz[0].te6 = val["6"];
					uctdroz[0].te7 = val["7"];
					uctdroz[0].te8 = val["8"];
					uctdroz[0].te9 = val["9"];
				}
				//výsledek
				uctdroz[0].uroven_num = new GInt16(in_uroven_num);
				uctdroz[0].zd = new GInt16(drdm);
				return uctdroz[0];
			}
			catch (Exception ex)
			{
				// Wraps the error with the input account values for diagnostics; the outputs are
				// reset before the throw.
				string data = "ekoparams.IxsRoz = " + ekoparams.IxsRoz + "\n " +
							  "in_ixs_roz = " + in_ixs_roz + "\n " +
							  "uea " + in_uex["uea"].ToString() + "\n " +
							  "ueb " + in_uex["ueb"].ToString() + "\n " +
							  "uec " + in_uex["uec"].ToString() + "\n " +
							  "ued " + in_uex["ued"].ToString() + "\n " +
							  "uee " + in_uex["uee"].ToString() + "\n " +
							  "uef " + in_uex["uef"].ToString() + "\n " +
							  "ueg " + in_uex["ueg"].ToString() + "\n " +
							  "ueh " + in_uex["ueh"].ToString() + "\n " +
							  "uei " + in_uex["uei"].ToString() + "\n " +
							  "uej " + in_uex["uej"].ToString() + "\n " +
							  "te0 " + in_uex["te0"].ToString() + "\n " +
							  "te1 " + in_uex["te1"].ToString() + "\n " +
							  "te2 " + in_uex["te2"].ToString() + "\n " +
							  "te3 " + in_uex["te3"].ToString() + "\n " +
							  "te4 " + in_uex["te4"].ToString() + "\n ";

				if (GAdrGlobals.GetGlobals(base.UserProcess, true).rozsirenaUcetniVeta)
				{
					data = data +
						"uek " + in_uex["uek"].ToString() + "\n " +
						"uel " + in_uex["uel"].ToString() + "\n " +
						"uem " + in_uex["uem"].ToString() + "\n " +
						"uen " + in_uex["uen"].ToString() + "\n " +
						"te5 " + in_uex["te5"].ToString() + "\n " +
						"te6 " + in_uex["te6"].ToString() + "\n " +
						"te7 " + in_uex["te7"].ToString() + "\n " +
						"te8 " + in_uex["te8"].ToString() + "\n " +
						"te9 " + in_uex["te9"].ToString() + "\n ";
				}

				out_nalezeno = GNaleznoVRozvrhuEnum.Nenalezeno;
				out_uroven_poriz = "";
				throw new GException(data, ex);
			}
		}

		/// <summary>
		/// Vrací hodnotu uctsvax.vyjimka a přitom vrací i informaci zda-li byl anebo nebyl nalezen účet ve výjimce
		/// </summary>
		/// <param name="cfsDataset">Cfs data</param>
		/// <param name="pom_ucet">Účet</param>
		/// <param name="delka">Délka</param>
		/// <param name="vyjimka_nalezena">Byla výjimka nalezena</param>
		/// <returns>Vrací hodnotu uctsvax.vyjimka</returns>
		private GInt16 VratVyjimku(GCfsDataSet cfsDataset, GString pom_ucet, int delka, out bool vyjimka_nalezena)
		{
			vyjimka_nalezena = false;
			GString ii;
			// Tries the account first as is, then with 1, 2 ... trailing 'X', and returns the
			// first Ekodsax match. For example, "52" with delka 2 tries "52" and then "5X"; delka
			// 0 tries nothing and returns 0.
			for (int j = 0; j < delka; j++)
			{
				ii = ekorzvaddx(j, pom_ucet);
				for (int i = 0; i < cfsDataset.Ekodsax.Count; i++)
				{
					if (cfsDataset.Ekodsax[i].ucet.Trim() == ii)
					{
						vyjimka_nalezena = true;
						return cfsDataset.Ekodsax[i].vyjimka;
					}
				}
			}
			// 0 is returned both as "no exception" and when nothing was found; check
			// vyjimka_nalezena to tell them apart.
			return 0;
		}

		/// <summary>
		/// Určení ÚSC výjimky pro účtování prostřednictvím účetní třídy a skupiny
		/// </summary>
		/// <param name="cfuset">Datová struktura chrakterizující členění CFÚ a ÚSC</param>
		/// <param name="cfsDataset">Datová struktura s info o výjimkách z účtování výpočetních jednotek </param>
		/// <param name="ucet">Účet</param>
		/// <returns>ÚSC výjimky pro účtování prostřednictvím účetní třídy a skupiny</returns>
		public GInt16 Vyjimka(GEkoCfuSet cfuset, GCfsDataSet cfsDataset, GString ucet)
		{
			int delka1 = (int)cfuset[0].Delka;
			int delka2 = (int)cfuset[1].Delka;
			ucet = ucet.Trim();
			int ucet_delka = ucet.ToString().Length;
			GString ucet_radek;
			GInt16 vyjimka_K = 0;
			bool vyjimka_nalezena;

			// A one-level account is tested on its first delka1 characters; a two-level one is
			// tested again in full, and a match there replaces the first.
			if (ucet_delka == delka1 || ucet_delka == delka1 + delka2)
			{
				ucet_radek = ucet.ToString().Substring(0, delka1);
				vyjimka_K = VratVyjimku(cfsDataset, ucet_radek, delka1, out vyjimka_nalezena);
			}
			if (ucet_delka == delka1 + delka2)
			{
				ucet_radek = ucet;
				GInt16 vyjimka_K2 = VratVyjimku(cfsDataset, ucet_radek, delka2, out vyjimka_nalezena);
				if (vyjimka_nalezena)
				{
					vyjimka_K = vyjimka_K2;
				}
			}
			//osetreni chyby v ucetni radě
			if (ucet_delka != delka1 && ucet_delka != delka1 + delka2)
			{
				// Any length other than delka1 or delka1+delka2 returns -1.
				return -1;
			}
			return vyjimka_K;
		}

		/// <summary>
		/// Tato metoda nahrazuje funkci EKORZVADDX, Jedná se o naschitání 'X' za zkoumaný účet
		/// </summary>
		/// <param name="pocetx">Počet znaků, které se mají vložit</param>
		/// <param name="ucet">Účet pro který se mají znaky vložit</param>
		/// <returns>Účet s doplněnými znaky</returns>

		private string ekorzvaddx(int pocetx, string ucet)
		{
			string pomucet = "";
			if (pocetx == 0)
			{
				return ucet;
			}
			// If pocetx is longer than the account, nothing is cut and the X's are added to the
			// whole value; for example ("52", 3) gives "52XXX".
			if (ucet.Length - pocetx < 0)
			{
				pomucet = ucet;
			}
			else
			{
				pomucet = ucet.Substring(0, ucet.Length - pocetx);
			}
			for (int i = 0; i < pocetx; i++)
			{
				pomucet = pomucet + "X";
			}
			return pomucet;
		}

		/// <summary>
		/// Nahrazuje hodnoty znaků na vstupu operátory rozvryhu a vrací přetvořený řetězec
		/// </summary>
		/// <param name="pom">vstupní hodnota</param>
		/// <param name="odk">znak ze stati</param>
		/// <param name="inp">znak ze vstupu</param>
		private string ekorzvvaxdcdy(string pom, string odk, string inp)
		{
			string v_vyst = "";
			for (int i = 0; i < pom.Length; i++)
			{
				// Positions in pom index inp and odk directly; a 'y' or 'Y' past the end of those
				// strings throws IndexOutOfRange.
				if (pom[i] == 'y')
				{
					//y-nahradí ze vstupu,
					v_vyst = v_vyst + inp[i].ToString();
				}
				//Y-nahradí ze stati
				else if (pom[i] == 'Y')
				{
					v_vyst = v_vyst + odk[i].ToString();
				}
				//ostatní znaky zůstávají na stejné pozici
				else
				{
					v_vyst = v_vyst + pom[i].ToString();
				}
			}
			return v_vyst;
		}

		/// <summary>
		/// Slepí hodnoty jednotlivých číslic dle uctsroz.bupsrr a vrací je jako řetezec
		/// </summary>
		/// <param name="uex">Číslo účtu ve formátu uex</param>
		private GString Xuete(ref Dictionary<GString, GString> uex)
		{
			GString hoogsazeni_ = "";
			for (int i = 0; i < m_oCfusetAll.Count; i++)
			{
				GString jpom = m_oCfusetAll[i].Uroven;
				int delka0 = (int)m_oCfusetAll[i].DelkaDb;
				GString pom = "";
				if (uex.ContainsKey(jpom))
				{
					pom = uex[jpom];
				}
				
				// Pads each level with spaces to its database width and joins them in EkoCfuSet
				// order, giving the fixed-width key used as xuete; longer values are not cut.
				for (int j = pom.ToString().Length; j < delka0; j++)
				{
					pom += " ";
				}
				hoogsazeni_ += pom;
			}
			return hoogsazeni_;
		}

			/// <summary>
			///Nastaví aktivitu podle režimu aktivita= 100 pro reimy 0 a 1 a 1 pro režimy 2 a 3
			/// </summary>
		private void NastavAktivitu(int in_rezim, int typ_uct, GUctdrozMoreDataSet.SeznamRow kontace)
		{
			if (in_rezim == 2 || in_rezim == 3)
			{
				if (typ_uct == 50)
				{
					kontace.aktivita_roz = 1;
				}
				else
				{
					kontace.aktivita_uct = 1;
				}
			}
			else
			{
				if (typ_uct == 50)
				{
					kontace.aktivita_roz = 100;
				}
				else
				{
					kontace.aktivita_uct = 100;
				}
			}
		}

		/// <summary>
		/// Vrací informaci o tom a zda je nalezen v uez formátu uctyp slov ve vyjimce
		/// </summary>
		/// <param name="pom_uex">vlastní vyjimka</param>
		private int VratPouzitiSlovaVeVAx(string pom_uex, int ii, GString in_uex, int in_rezim, GInt32 in_uroven_num)
		{
			// Only checks whether the rule is blank; the other parameters do not affect the
			// result.
			int result = 1;
			if (pom_uex.Trim() == "")
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Převod String na integer pro úroveň pořízení
		/// </summary>
		/// <param name="urovenPorizeniString">Úroveň pořízení jako string</param>
		/// <returns>Úroveň pořízení jako integer. Hodnoty jsou např. 0 až 9, S, R, A.</returns>
		public int UrovenPorizeniToNum(string urovenPorizeniString)
		{
			// Unknown strings map to 40, the same as "A".
			int ret = 40;
			switch (urovenPorizeniString)
			{
				case "0": 
					ret = 0;
					break;
				case "1":
					ret = 1;
					break;
				case "2":
					ret = 2;
					break;
				case "3":
					ret = 3;
					break;
				case "4":
					ret = 4;
					break;
				case "5":
					ret = 5;
					break;
				case "6":
					ret = 6;
					break;
				case "7":
					ret = 7;
					break;
				case "8":
					ret = 8;
					break;
				case "9":
					ret = 9;
					break;
				case "S":
					ret = 20;
					break;
				case "R":
					ret = 30;
					break;
				case "A":
					ret = 40;
					break;
				default:
					break;
			}
			return ret;
		}
		#endregion
	}
}
#pragma warning restore 1591
