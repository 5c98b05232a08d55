using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using System;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Interface;
using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.Wfl.Interface;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
//using Telvovio.General.ApplicationServer.Actions; // namespace declared by no part
//using Telvovio.General.ApplicationServer.Validation; // namespace declared by no part

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// Implementace služby story BGPapNavrhy.List
	/// </summary>
	public class GPapNavrhyService : GAppLogicService<GXxxsesuDto, FilNavrhy>, IGPapNavrhy, ELDENIAServerGenerator482
	{		
		/// <summary>
		/// Pomocné metody pro PAP
		/// </summary>
		GPapCommon m_PapCommon;
		/// <summary>
		/// Pomocné metody pro PAP - vrací aktuální instanci
		/// </summary>
		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon == null)
					m_PapCommon = new GPapCommon();
				return m_PapCommon;
			}
		}

		/// <summary>
		/// Zdvojí apostrofy v hodnotě vkládané do SQL řetězce
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Select pro zjištění seznamu nabídek
		/// </summary>
		/// <param name="rq">Požadavek na seznam</param>
		/// <returns>GSelectBuilder odkazující na request</returns>
		GSelectBuilder Select(IGAppLogicDataRequest rq)
		{
            string agenda = PapCommon.VratAgendu();
            string ixsPriKey = agenda == "rza" ? "ixs_zak" : "ixs_pri";
			var select = new GSelectBuilder<GXxxsesuDto>()
							.Add("tableesu.ixp_nab", null, null, true)				
							.Add("tableesu.por_cis_nab", null, null, true)					
							.Add("tableesu.ixs_esu ", null, null, true)	
				            .AddSubselect("ginsesu.esu_txt", " vas.ginsesu ginsesu", "tableesu.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "esu_txt")
				            .AddSubselect("ginsesu.ico", "vas.ginsesu ginsesu", "tableesu.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "ico")
				            .AddSubselect("ginsesu.rc", "vas.ginsesu ginsesu", "tableesu.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "BirthNumber")
				            .AddSubselect("ginsesu.dic", "vas.ginsesu ginsesu", "tableesu.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "TaxId")
							.Add("tableesu.s_ess")
				            .Add("tableesu.bu_ci")
							.Add("tableesu.sk_ci")
				            .Add("tableesu.s_ess")
				            .Add("tableesu.lic_zast")
				            .Add("tableesu.por_zast");

			if (agenda != "rza")
			{
				select.Add("tableesu.pr_forma")
				      .AddSubselect("gincpfo.pr_forma_txt", "vas.gincpfo gincpfo", "gincpfo.pr_forma = tableesu.pr_forma", "pr_forma_txt")
					  .Add("tableesu.cis_por", "OrderNumber");
			}

			select.AddSubselect("gindesu.jmeno", "vas.gindesu gindesu", "tableesu.ixs_esu = gindesu.ixs_esu and tableesu.lic_zast = gindesu.lic and tableesu.por_zast = gindesu.por_zast", "jmeno")
			      .AddSubselect("gindesu.prijmeni", "vas.gindesu gindesu", "tableesu.ixs_esu = gindesu.ixs_esu and tableesu.lic_zast = gindesu.lic and tableesu.por_zast = gindesu.por_zast", "prijmeni")
				  .Add("tableesu." + ixsPriKey, "ixs_pri", null, true)
				  .AddSubselect("tablepri.ac_ag", "vas."+  agenda + "spri tablepri", "tablepri." + ixsPriKey + " = tableesu." + ixsPriKey, "ac_ag")
				  .AddSubselect("tablepri.nazev", "vas." + agenda + "spri tablepri", "tablepri." + ixsPriKey + " = tableesu." + ixsPriKey, "nazev")
				  .AddSubselect("tableess.s_ess_txt", "vas." + agenda + "cess tableess", "tableess.s_ess = tableesu.s_ess", "s_ess_txt");

			if (agenda == "vfp")
			{
				select.Add("tableesu.ixs_esu_kont")
					.Add("tableesu.naz_prj", "ProjectName")
					.Add("tableesu.c_poz")
					.Add("tableesu.c_vyd")
					.Add("tableesu.c_predp")
					.Add("tableesu.c_real");
			}

			select.From("vas." + agenda + "sesu tableesu", null)
				  .OrderBy("tableesu." + ixsPriKey + ", tableesu.por_cis_nab");
           		
			return select;
		}

        /// <summary>
        /// Sestaví filtry příslušné agendy
        /// </summary>
        private string SestavFiltry(GString a_ixsPri, GString a_ixpDen)
		{
            string filter = "";
            var opreator = PapCommon.NastavNadTypSp(0, "", 10, "", false);
            string agenda = PapCommon.VratAgendu();
            string ixsPriKey = agenda == "rza" ? "ixs_zak" : "ixs_pri";
            string stavNabidky = agenda == "rza" ? "" : " AND tableesu.ixp_nab IN (select tablepid.ixp from vas." + agenda + "spid tablepid \r\n                                       WHERE tablepid." + agenda + "_stav = 30) AND tableesu.priz_gen_sml = 0 ";

			if (!a_ixsPri.IsNullOrEmpty)
				filter += " tableesu." + ixsPriKey + " = '" + EscapeSql((string)a_ixsPri.Trim()) + "'";

			filter += (filter == "" ? " " : " AND ") + "tableesu.s_ess " + opreator + stavNabidky;
            if (agenda != "rza")
            {
                if (PapCommon.RPXxxRadGnabfi == 0)
                {
                    filter = filter + " AND tableesu.por_cis_nab IN (select  tablepol.por_cislo_nab from vas." + agenda + "spol tablepol\r\n                            WHERE tablepol.up_stav IN ( 30, 50 ) AND tablepol.ixs_pri = tableesu.ixs_pri GROUP BY tablepol.por_cislo_nab \r\n                            HAVING SUM(tablepol.c)>0 ) ";
                }

                filter = filter + " AND tableesu.por_cis_nab NOT IN (select tablepol.por_cislo_nab from vas." + agenda + "spol tablepol\r\n                             WHERE tablepol.up_stav IN ( 0, 10, 20 ) AND tablepol.ixs_pri = tableesu.ixs_pri ) ";
                if (PapCommon.NactiParam("xxx_rad_gnacza") == "0")
                    filter += " AND tableesu.ixp_nab IN (select wflspid.ixp from vas.wflspid wflspid WHERE wflspid.ixs_fun_akt = '" + this.SessionInfo.IxsFun + "'\r\n                             AND wflspid.ixp = tableesu.ixp_nab ) ";
            }

            if (PapCommon.RPXxxRadGnacpr == 0)
            {
                if (agenda == "rza")
                    filter += " AND tableesu.ixs_zak IN (select zpr.ixs_zak FROM vas.rzaszpr zpr WHERE zpr.ixs_zak = '" + EscapeSql((string)a_ixsPri) + "' and zpr.kod_zpr = 20 and zpr.ixs_fun = '" + SessionInfo.IxsFun + "' and zpr.aktivita = 100)";
                else
                    filter += " AND tableesu.ixs_pri IN (select wflspid.ixp from vas.wflspid wflspid where wflspid.ixs_fun_akt = '" + this.SessionInfo.IxsFun.Trim() + "' ) ";
            }

			if (agenda == "evz" || agenda == "epo" || agenda == "rza" )
			{
				if (agenda == "rza")
					filter += " AND tableesu.ixs_zak IN (select tablepri.ixs_zak from vas." + agenda + "spri tablepri where tablepri.s_zak IN (23,29,30))";
				else
				{
					string agendaEvzEpo = agenda == "evz" ? "s_vz IN ( 10, 60 ) ) " : "s_po = 10 ) ";
					filter += " AND tableesu." + ixsPriKey + " IN (select tablepri." + ixsPriKey + " from vas." + agenda + "spri tablepri where tablepri." + agendaEvzEpo;
				}
			}
            string xxxRadGnab = PapCommon.EkoXxxRezimKni == GInt16.Parse(10) ? ", vas." + agenda + "vrfu rfu" : "";
			string ixpDenCriteria = " AND tableesu." + ixsPriKey + " IN (select pri." + ixsPriKey + " from vas." + agenda + "spri pri, vas." + agenda + "spac pac" + xxxRadGnab + " where pri." + ixsPriKey + " = pac.ixp AND pri.ixp_den = pac.ixp_den";
			if (PapCommon.EkoXxxRezimKni == GInt16.Parse(0))
				ixpDenCriteria += " and pac.ixp_den = '" + EscapeSql((string)a_ixpDen.Trim()) + "'";
			if (PapCommon.EkoXxxRezimKni == GInt16.Parse(10))
			{
				ixpDenCriteria += " AND rfu.ixp_den = pac.ixp_den";
				ixpDenCriteria += " AND rfu.ixs_fun = '" + this.SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100";
			}
			ixpDenCriteria += ")";
			filter = filter + ixpDenCriteria;

            return filter.ToString();
        }

		/// <summary>
		/// Vrací data filtrovaná podle uživatelských filtrů
		/// </summary>
		/// <param name="rq">Požadavek s filtry</param>
		/// <returns>Vrací odpověď se seznamem</returns>
		public GServiceListResponse<GXxxsesuDto> Trans_List(GServiceListRequest<FilNavrhy> rq)
		{
			string agenda = PapCommon.VratAgendu();
			GWhereBuilder where = new GWhereBuilder();

			GString ixp_den = new GString(EkoParams.IxpDen);
			GString ixs_pri = new GString("", 12);

			foreach (var filter in rq.Filters)
			{
				var where_pom = new GWhere(filter);
				switch (filter.FilterId)
				{
					case (FilNavrhy.SpisovaZnacka):							
						ixs_pri =new GString(filter.Value.ToString());
						where_pom.Enabled = false;
						break;
					case (FilNavrhy.Densik):						
						ixp_den = new GString(filter.Value.ToString());
						where_pom.Enabled = false;
						break;
				}
				
				where.Add(where_pom);
			}

            where.Add(SestavFiltry(ixs_pri, ixp_den));
						
			GServiceListResponse <GXxxsesuDto> ret = Select(rq).Where(where).ExecuteRequest<GXxxsesuDto>(this, rq);
			foreach (var elem in ret.Data)
			{
				elem.kont_osoba = NaplnKontOsobu(elem.jmeno, elem.prijmeni);
			}
			return ret;
		}


		/// <summary>
		/// Model pro spojení kont pracovník
		/// </summary>
		public string NaplnKontOsobu(string jmeno, string prijmeni)
		{
			if (jmeno == null) jmeno = "";
			if (prijmeni == null) prijmeni = "";

			return jmeno.Trim() + " " + prijmeni.Trim();
		}

		/// <summary>
		/// Generování smluv z vybraných nabídek
		/// </summary>
		/// <param name="rq">Požadavek na generování</param>
		/// <returns>Vrací odpověď s výsledkem generování</returns> 
		public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Generuj(GServiceSaveRequest<GPapGenerujSmlDto> rq)
		{
            GCommonReturnDto resp = new GCommonReturnDto();
			GSmlxsblDto pom = new GSmlxsblDto();
			pom.ixs_sbl = rq.Data.ixs_sbl;

			GSmlUpdAddsblDto sablona = new GPapSablonyService().Read(pom).Data;

            GInt16 rok = this.PapCommon.VratIxpDenSml(sablona.sblPol.ixp_den).rok;
			GInt16 rokSuzo = PapCommon.SetRokSuzo(rok);

			if ((rokSuzo == Int16.Parse("100")) || (rokSuzo == Int16.Parse("0")))
			{
				if ((rok != EkoParams.Rok) && (rq.Data.neptatSe == false))
					resp.dotaz = GResources.GetResourceText(26650068, rok.ToString());
			}
			else
				resp.hlas = GResources.GetResourceText(26650069);

            if (resp.hlas=="" && resp.dotaz=="")
            {
                int green = 0;				

			    foreach(var radek in rq.Data.seznam)
			    {
				    GString ixsFunVlastnik = this.SessionInfo.IxsFun;
				    if (PapCommon.RPXxxRadGnacpr == 0)
				    {
					    ixsFunVlastnik = PapCommon.GetVlastnikWfl(radek.ixs_pri);
				    }

				    //Pokud je uživatel vlastník procesu, tak může generovat
				    if (ixsFunVlastnik == this.SessionInfo.IxsFun)
				    {
					    if (Generuj(radek, sablona))
						    green++;
				    }
			    }

			    resp.hlas = GResources.GetResourceText(26650070, rq.Data.seznam.Count().ToString(), green.ToString(), (rq.Data.seznam.Count() - green).ToString());

            }
                resp.ok = true;
            
			return resp;
		}
			
		public GString Trans_VratIxpNab(GXxxsesuDto radek)
		{
			GString ret = new GString("");
            string agenda = PapCommon.VratAgendu();
            string ixsPriKey = agenda == "rza" ? "ixs_zak" : "ixs_pri";
            string nabPod = agenda == "rza" ? "" : " AND cis_por = ?";

            IGDbType[] pom = agenda == "rza" ? new IGDbType[] { radek.ixs_pri, radek.ixs_esu, radek.por_cis_nab } : new IGDbType[] { radek.ixs_pri, radek.ixs_esu, radek.por_cis_nab, radek.OrderNumber };

            GString result = this.SelectImmediateString("SELECT ixp_nab FROM vas." + agenda + "sesu  WHERE " + ixsPriKey + " = ? AND ixs_esu = ? AND por_cis_nab = ? " + nabPod, pom);
			if (result != null && result.IsNull == false)
				ret.Value = result.Value;
			return ret;			
		}

		public GDecimal Trans_VratEsuCReal(GXxxsesuDto radek)
		{
			GDecimal ret = new GDecimal(-1.00m);
            string agenda = PapCommon.VratAgendu();
            string cNav = "c_nav";
			if (agenda == "vfp")
				cNav = "c_real";
			if (agenda != "")
			{
                string ixsPriKey = agenda == "rza" ? "ixs_zak" : "ixs_pri";
                string nabPod = agenda == "rza" ? "" : " AND cis_por = ?";
                IGDbType[] pom = agenda == "rza" ? new IGDbType[] { radek.ixs_pri, radek.ixs_esu, radek.por_cis_nab } : new IGDbType[] { radek.ixs_pri, radek.ixs_esu, radek.por_cis_nab, radek.OrderNumber };


                GDecimal result = this.SelectImmediateDecimal("SELECT " + cNav + " FROM vas." + agenda + "sesu  WHERE " + ixsPriKey + " = ? AND ixs_esu = ? AND por_cis_nab = ?" + nabPod, pom);
				if (result != null && result.IsNull == false)
					ret.Value = result.Value;
			}
			return ret;
		}

		public GString Trans_VratPriIxsFunVyriz(GString ixs_pri)
		{
            GString ret = new GString("");

            string agenda = PapCommon.VratAgendu();
            string ixsPriKey = agenda == "rza" ? "ixs_zak" : "ixs_pri";

            GString result = this.SelectImmediateString("SELECT ixs_fun_komp FROM vas." + agenda + "spri  WHERE " + ixsPriKey + " = ? ", new IGDbType[] { ixs_pri });
			if (result != null && result.IsNull == false)
				ret.Value = result.Value;
			return ret;
		}

		/// <summary>
		/// Načítání dat z agendové SPID tabulky pro parametr IXP
		/// </summary>
		public GXxxspidPomDto Trans_NactiXxxspid(GString ixp)
		{
			string agenda = PapCommon.VratAgendu();
			string updatePolozky = " ,soutez_po as soutez";

			if (agenda == "evz")
				updatePolozky = ",soutez ,vs_dzd as vs";
			else if (agenda == "vfp")
				updatePolozky = ",typ_dgr as soutez, vs_s as vs, typ_phl";

			string sql = "select ixs_pri, ixs_esu, cis_real, sk_ci, bu_ci, ac_ag, por_cis_nab" + updatePolozky +
			 " FROM vas." + agenda + "spid  where ixp = ?";

			return this.FillDto<GXxxspidPomDto>(sql, new IGDbType[] { ixp.Trim() })[0];
		}

		/// <summary>
		/// Přírazení hodnot SPOL tabulky
		/// </summary>
		public bool Generuj(GXxxsesuDto row, GSmlUpdAddsblDto sablona)
		{
			GSmlsiabDto pom = new GSmlsiabDto();

			GString ixpNab = VratIxpNab(row);

			pom.ixs_esu = ixpNab;
			pom.ixp_ext = ixpNab;
			pom.ixp_nab = ixpNab;

			pom.ixp_den_p = sablona.sblPol.ixp_den;
			pom.subrada_p = sablona.sblPol.subrada_p;
			pom.dat_uzavreni = sablona.sblPol.dat_uzavreni;
			pom.dat_platnost = sablona.sblPol.dat_platnost;
			pom.ixs_fun_vyriz = sablona.sblPol.ixs_fun_vyriz;
			pom.ixs_fun_ref = sablona.sblPol.ixs_fun_ref;
			pom.poznamka = sablona.sblPol.poznamka;
			pom.ktg_sml = sablona.sblPol.ktg_sml;
			pom.mena = sablona.sblPol.mena;
			pom.typ_platnost = sablona.sblPol.typ_platnost;
			pom.nazev = sablona.sblPol.nazev;
			pom.ac_dok_1 = sablona.sblPol.ac_dok_1;
			pom.ac_dok_2 = sablona.sblPol.ac_dok_2;
			pom.ucinnost = sablona.sblPol.ucinnost;
			pom.ixs_orj = sablona.sblPol.ixs_orj;
			pom.cis_real = sablona.sblPol.cis_real;
			pom.m = sablona.sblPol.m;
			pom.typ_kurz = sablona.sblPol.typ_kurz;
			pom.dat_ucinnost = sablona.sblPol.dat_ucinnost;
			pom.fin_od = sablona.sblPol.fin_od;
			pom.fin_do = sablona.sblPol.fin_do;
			pom.sgn_stav = sablona.sblPol.sgn_stav;
			pom.typ_ceny = sablona.sblPol.typ_ceny;
			pom.ixs_fun_akt = sablona.sblPol.ixs_fun_akt;
			pom.ico = sablona.sblPol.ico;
			pom.ucs = sablona.sblPol.ucs;
			pom.nks = sablona.sblPol.nks;
			pom.popis = sablona.sblPol.popis;
			pom.ktg_typ = sablona.sblPol.ktg_typ;
			pom.ixs_typ = sablona.sblPol.ixs_typ;
			pom.ixp_sml = sablona.sblPol.ixp_sml;

			string agenda = PapCommon.VratAgendu();
            if (agenda == "rza")
            {
                pom.ixs_pri = row.ixs_pri;
                pom.ixs_esu = row.ixs_esu;
                pom.vs = GString.Parse("");

                string selectString;

                selectString = "Select ac_ag, cis_real,leg_usm_par from vas.rzaspri where ixs_zak = ?";
                GDataTable rzaspri = new GDataTable();
                this.FillDataTable(rzaspri, selectString, new IGDbType[] { row.ixs_pri });
                if (rzaspri.Rows.Count == 1)
                {
                    pom.soutez = rzaspri.Rows[0][2] != null ? GString.Parse(rzaspri.Rows[0][2]) : GString.Parse("0");
                    pom.ac_ver_zak = rzaspri.Rows[0][0] != null ? GString.Parse(rzaspri.Rows[0][0]) : GString.Parse("");
                    pom.cis_real = rzaspri.Rows[0][1] != null ? GString.Parse(rzaspri.Rows[0][1]) : GString.Parse("0");
                }


                selectString = "Select sk_ci, bu_ci, por_cis_nab from vas.rzasesu where ixs_zak = ? and ixs_esu = ?";
                GDataTable rzasesu = new GDataTable();
                this.FillDataTable(rzasesu, selectString, new IGDbType[] { row.ixs_pri, row.ixs_esu });
                if (rzasesu.Rows.Count == 1)
                {
                    pom.sk_ci = rzasesu.Rows[0][0] != null ? GString.Parse(rzasesu.Rows[0][0]) : GString.Parse("");
                    pom.bu_ci = rzasesu.Rows[0][1] != null ? GString.Parse(rzasesu.Rows[0][1]) : GString.Parse("");
                    pom.por_cis_nab = rzasesu.Rows[0][2] != null ? GInt16.Parse(rzasesu.Rows[0][2]) : GInt16.Parse(0);
                }

                pom.typ_phl = new GString();
            }
            else
            {
                GXxxspidPomDto pomspr = NactiXxxspid(ixpNab);
                pom.ixs_esu = pomspr.ixs_esu;
                pom.sk_ci = pomspr.sk_ci;
                pom.bu_ci = pomspr.bu_ci;
                pom.soutez = pomspr.soutez;
                pom.ac_ver_zak = pomspr.ac_ag;
                pom.cis_real = pomspr.cis_real;
                pom.ixs_pri = pomspr.ixs_pri;
                pom.por_cis_nab = pomspr.por_cis_nab;
                pom.soutez = pomspr.soutez;
                if (agenda != "epo")
                {
                    pom.vs = pomspr.vs;
                }
                else
                {
                    pom.vs = new GString();
                }

                if (agenda == "vfp")
                {
                    pom.typ_phl = pomspr.typ_phl;
                }
                else
                {
                    pom.typ_phl = new GString();
                }
            }

			pom.typ_ag_ext = this.SessionInfo.TypAg;
			pom.stav_dok = Int16.Parse("0");
			pom.kurz = Int16.Parse("1");
			pom.typ_ag_blok = this.SessionInfo.TypAg;
            pom.c_mena = VratEsuCReal(row);

			pom.ico_esu = GString.Parse("");
			pom.ac_esu = GString.Parse("");
			pom.ac = GString.Parse("");
			pom.ac_sml = GString.Parse("");

			if (PapCommon.VratSpolKompValid(row.ixs_pri, pom.ixp_nab, pom.ixs_fun_vyriz) < 0)
			{
				pom.ixs_fun_vyriz = VratPriIxsFunVyriz(row.ixs_pri);
			}
			pom.fin_od = this.EkoParams.Rok;
			pom.fin_do = this.EkoParams.Rok;

            bool result = PapCommon.UlozSml(pom) == 1;
			if (result && agenda != "rza")
			{
				PapCommon.ObsluzPrizGenSml(pom.ixs_pri, pom.por_cis_nab, 3);
				if (sablona.sblPol.ktg_sml != Int16.Parse("30"))
				{
                    result = PapCommon.UpdSpolIxpExt(pom.ixs_pri, pom.ixp_ext, pom.ixp_nab) == 1;
				}
			}

			return result;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GXxxsesuDto> IGPapNavrhy.List(GServiceListRequest<FilNavrhy> rq)
		{
			return List(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GXxxsesuDto> List(GServiceListRequest<FilNavrhy> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_List(rq);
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
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceSaveResponse<GCommonReturnDto> IGPapNavrhy.Generuj(GServiceSaveRequest<GPapGenerujSmlDto> rq)
		{
			return Generuj(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceSaveResponse<GCommonReturnDto> Generuj(GServiceSaveRequest<GPapGenerujSmlDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				GServiceSaveResponse<GCommonReturnDto> ret = Trans_Commit_Generuj(rq);
				if (newTransaction)
					Commit();
				return ret;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GString VratIxpNab(GXxxsesuDto radek, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxpNab(radek);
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
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GDecimal VratEsuCReal(GXxxsesuDto radek, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratEsuCReal(radek);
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
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GString VratPriIxsFunVyriz(GString ixs_pri, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratPriIxsFunVyriz(ixs_pri);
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
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GXxxspidPomDto NactiXxxspid(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_NactiXxxspid(ixp);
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
					this.CondDbDisconnect();
			}
		}
	}

}
