using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Server;
using Telvovio.Pap.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Server;
using Telvovio.Eko.Server;
using Telvovio.Evz.Server;

namespace Telvovio.Evz.Server {
	public class GEvzspidAllDokService : GAppLogicService< EvzspriDto, FilDokladyEvz >, IGEvzspidAllDokService, ELDENIAServerGenerator482 {

		private GPapCommon m_PapCommonObj;
		public GPapCommon PapCommonObj {
			get {
				if( m_PapCommonObj == null ) {
					m_PapCommonObj = new Telvovio.Pap.Server.GPapCommon();
				}
				return m_PapCommonObj;
			}
		}
		
		private GEvzServer m_EvzServer;
		public GEvzServer EvzServer {
			get {
				if( m_EvzServer == null ) {
					m_EvzServer = new Telvovio.Evz.Server.GEvzServer();
				}
				return m_EvzServer;
			}
		}

		public GInt32 Count( [GFilterDto(typeof(GEvzFiltrDto))] GServiceListRequest<FilDokladyEvz> rq ) {
			PapCommonObj.NastavIxpDenParam( null );
			new GPapObecneService().NastavRezim();
			string extRfu = "";
			if( EvzServer.EkoXxxRezimKni == GInt16.Parse( 10 )){
				extRfu = ", vas.evzvrfu rfu, vas.evzspac evzspac" ;
			}
			GInt32 ret = new GInt32( 0 );
			bool priz = false;
			GSelectBuilder sb = new GSelectBuilder<EvzspidDto>()
			.Add( "count(*)", "count" )
			.From( "vas.evzspid evzspid, vas.wflspid wflspid, vas.evzspri evzspri" + extRfu );
			sb = new GEvzMaska().VytvorFiltrySeznamuDokladuAllEvz( ref priz, sb, rq.Filters );
			var rsp = sb.ExecuteRequest<EvzspidDto>( this , rq);
			if( rsp.Data != null && !rsp.Data[0].count.IsNull ){
				ret = rsp.Data[0].count;
			}

			return ret;
		}

		public GServiceListResponse<EvzspidDto> Trans_List( GServiceListRequest<FilDokladyEvz> rq ) {
			PapCommonObj.NastavIxpDenParam( null );
			new GPapObecneService().NastavRezim();
			string extRfu = "";
			if( EvzServer.EkoXxxRezimKni == GInt16.Parse( 10 ) ) {
				extRfu = ", vas.evzvrfu rfu, vas.evzspac evzspac" ;
			}

			bool priz = false;

			foreach( GFilter<FilDokladyEvz> filter in rq.Filters ) {
				GWhere w = new GWhere( filter );
				if( filter.FilterId == FilDokladyEvz.FLD_VESKERE_DOKUMENTY ) {
					priz = ( bool )GBoolean.Parse(((GBaseFilter<IGDbType>)filter).Value);
				}
			}

			var sb = Select( extRfu );

			sb = new GEvzMaska().VytvorFiltrySeznamuDokladuAllEvz( ref priz, sb, rq.Filters );

			var rs = sb.ExecuteRequest<EvzspidDto>( this, rq );
			GWflCommon Wfl = new Telvovio.Wfl.Server.GWflCommon();

			bool nastavIkony = PapCommonObj.NastavIkony( rq.Fragments );

			bool nastavUkon = rs.Data.Count > 0 && rs.Data[ 0 ].ixs_krk != null && !rs.Data[ 0 ].ixs_krk.IsNullOrEmpty;
			bool nastavStav = rs.Data.Count > 0 && rs.Data[ 0 ].evz_stav != null && !rs.Data[ 0 ].evz_stav.IsNull;
			foreach( EvzspidDto rec in rs.Data ) {
				if( nastavIkony ) {
					Wfl.AddIkonaTypEntity( rec );
					Wfl.AddIkonaTechnickeVlastnosti( rec );
					Wfl.AddIkonaStavZpracovani( rec );
				}
				
				GDate datUzap = new GDate();
								
				if( priz ) {
					datUzap = PapCommonObj.VratIxsPriDatUzaP( rec.ixs_pri );
				}
				rec.je_fin = GString.Parse("");
				if( priz ) {
					GDoplnParamDto param = PapCommonObj.Trans_DoplnitEkoParams( rec.ixs_pri , rec.por_cis_nab, rec.ixp, rec.ixs_esu, datUzap, rec.dat_pis, new GString() );
					
					rec.je_fin = param.je_fin;
					rec.po_filuta = param.po_filuta;
					rec.ident_zpo = param.ident_zpo;
					rec.zda_sml = param.zda_sml;

					rec.priz_view = this.PapCommonObj.ObsluzPrizView(rec.ixs_pri, (GInt16)9, false);
				}
				if( nastavStav) {
					rec.evz_stav_txt = ( GString )EvzServer.NaplnStav( rec.evz_stav ) ;
				}
				if( nastavUkon ){
					rec.ukon = ( GString )EvzServer.NaplnUkon(rec.ixs_krk ) ;
				}
				rec.kont_osoba = ( GString ) EvzServer.NaplnKontOsobu(( string ) rec.jmeno, ( string ) rec.prijmeni );

				rec.vlastnikIdent = PapCommonObj.GetVlastnikWfl(( string ) rec.ixp);
				rec.vlastnik = (rec.vlastnikIdent == this.SessionInfo.IxsFun);
				rec.vlastnik_nazev = PapCommonObj.GetVlastnikWflNaz(rec.ixs_pri);
			}
			return rs;
		}

		private GSelectBuilder Select( string extRfu ) {
			GSelectBuilder gsb = new GSelectBuilder<Telvovio.Evz.Interface.EvzspidDto>()
			.Add( "evzspid.ixp", primaryKey: true )
			.Add( "evzspid.lic" )
			.Add( "evzspid.ico" )
			.Add( "evzspid.ucs" )
			.Add( "evzspid.rok_zal" )
			.Add( "evzspid.cis_real" )
			.Add( "evzspid.ixs_fun_komp" )
			.AddSubselect( "ekosrea.nazev", "vas.ekosrea ekosrea", "evzspid.ico = ekosrea.ico and evzspid.cis_real = ekosrea.cis_real", "cis_real_nazev" )
			.AddSubselect( "ginsfun.nazev_rf", "vas.ginsfun ginsfun", "evzspid.ixs_fun_komp = ginsfun.ixs_fun", "nazev_rf" )

			.Add( "evzspid.dat_prij_pod" )
			.Add( "evzspid.ktg_typ" )
			.Add( "evzspid.ixs_typ" )
			.AddSubselect( "sslstyp.nazev", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = evzspid.ixs_typ", "ixs_typ_txt" )

			.Add( "evzspid.popis" )
			.Add( "evzspid.dat_pis" )
			.Add( "evzspid.ixs_pri" )
			.Add( "evzspid.ac_ver_zak" )
			.Add( "evzspid.nazev" )
			.Add( "evzspid.soutez" )
			.Add( "evzspid.cis_por" )
			.AddSubselect( "evzcrez.rezim_pri_txt", "vas.evzcrez evzcrez", "evzspid.rezim_pri = evzcrez.rezim_pri", "rezim_pri_txt" )
			.Add( "evzspid.c" )
			.Add( "evzspid.ixs_krk" )
			.AddSubselect( "evzskrk.nazev", "vas.evzskrk evzskrk", "evzspid.ixs_krk = evzskrk.ixs_krk", "ukon_txt" )
			.Add( "evzspid.dat_zad_p" )
			.Add( "evzspid.dat_sml_p" )
			.Add( "evzspid.dat_kos_p" )
			.Add( "evzspid.dat_real_p" )
			.Add( "evzspid.dat_uza_p" )
			.AddSubselect( "evzcduz.cis_duz_txt", "vas.evzcduz evzcduz", "evzspid.cis_duz = evzcduz.cis_duz" ,"cis_duz_txt")
			.AddSubselect( "evzcner.cis_ner_txt", "vas.evzcner evzcner", "evzspid.cis_ner = evzcner.cis_ner" ,"cis_ner_txt")
			.AddSubselect( "evzcpri.pri_pri_txt", "vas.evzcpri evzcpri", "evzspid.pri_pri = evzcpri.pri_pri" ,"pri_pri_txt")
			.AddSubselect( "evzcsta.stan_jak_txt", "vas.evzcsta evzcsta", "evzspid.stan_jak = evzcsta.stan_jak" ,"stan_jak_txt")
			.AddSubselect( "evzcsvr.stan_svr_txt", "vas.evzcsvr evzcsvr", "evzspid.stan_svr = evzcsvr.stan_svr" ,"stan_svr_txt")
			.AddSubselect( "evzcspe.schv_spec_txt", "vas.evzcspe evzcspe", "evzspid.schv_spec = evzcspe.schv_spec" ,"schv_spec_txt")
			.AddSubselect( "evzcreg.regi_list_txt", "vas.evzcreg evzcreg", "evzspid.regi_list = evzcreg.regi_list" ,"regi_list_txt")
			.Add( "evzspid.cis_ob_v" )
			.Add( "evzspid.centr_adr" )
		 	.Add( "evzspid.dat_s_lhu" )
			.Add( "evzspid.dat_z_lhu" )
			.Add( "evzspid.dat_p_lhu" )
			.Add( "evzspid.bu_vl" )
			.Add( "evzspid.sk_vl" )
			.Add( "evzspid.ks" )
			.Add( "evzspid.vs" )
			.Add( "evzspid.ss" )
			.Add( "evzspid.c_jistina" )
			.Add( "evzspid.ixs_esu" )
			.Add( "evzspid.por_cis_nab" )
			.Add( "evzspid.prijal" )
			.AddSubselect( "ginsesu.esu_txt", " vas.ginsesu ginsesu", "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "esu_naz" )
			.AddSubselect( "gindesu.jmeno", "vas.gindesu gindesu", "evzspid.ixs_esu = gindesu.ixs_esu and evzspid.lic_zast = gindesu.lic and evzspid.por_zast = gindesu.por_zast", "jmeno" )
			.AddSubselect( "gindesu.prijmeni", "vas.gindesu gindesu", "evzspid.ixs_esu = gindesu.ixs_esu and evzspid.lic_zast = gindesu.lic and evzspid.por_zast = gindesu.por_zast", "prijmeni" )
			.AddSubselect( "evzcevs.evz_stav_txt", "vas.evzcevs evzcevs", "evzspid.evz_stav = evzcevs.evz_stav", "evz_stav_txt" )
			.Add( "evzspid.dat_zmena" )
			.Add( "evzspid.s_ess" )
			.AddSubselect( "evzcess.s_ess_txt", "vas.evzcess evzcess", "evzspid.s_ess = evzcess.s_ess", "s_ess_txt" )
			.Add( "evzspid.zmenu_prov" )
			.Add( "evzspid.evz_stav" )
			.Add( "evzspid.ixp_den" )
			.Add( "evzspid.ac_ag" )

			.Add( "wflspid.ixs_fun_akt" )
			.Add( "wflspid.stav_pis" )
			.Add( "wflspid.priz_spis" )
			.Add( "wflspid.typ_ag" )
			.Add( "wflspid.s_ele" )
			.Add( "wflspid.s_sgn" )
			.Add( "wflspid.s_fyz" )
			.Add( "wflspid.uzo" )

			.Add( "evzspri.priz_nabedo")

			.AddSubselect( "ginsfun.nazev_rf", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = wflspid.ixs_fun_akt", "fun_naz", null, true )

			.AddSubselect( "ginsesu.ico", "vas.ginsesu ginsesu", "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "esu_ico" )
			.AddSubselect( "ginsesu.rc", "vas.ginsesu ginsesu", "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "esu_rc" )
			.AddSubselect( "ginsesu.dic", "vas.ginsesu ginsesu", "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "esu_dic" )

			.Link( "vlastnosti", linkArgs => {
				CreateServer< GGinVlastnostiDataService >().LinkTo( linkArgs, "evzspid.ixp" );
			} )

			.From( "vas.evzspid evzspid, vas.wflspid wflspid, vas.evzspri evzspri" + extRfu )
			.OrderBy( "evzspid.ixp" );

			GEkoTools.AddColumnsElObraz( gsb, "evzspid" );
			return gsb;
		}

		public GServiceReadResponse< EvzspidDto > Trans_Read( GServiceReadRequest< EvzspidDto > rq ) {
			return SelectDet( rq as IGAppLogicDataRequest ).Where( "ixs_pri", OperatorEnum.Equals, rq.Data.ixs_pri ).ExecuteRequest<EvzspidDto>( this, rq );
		}

		private GSelectBuilder SelectDet( IGAppLogicDataRequest rq ) {
	
			return new GSelectBuilder< EvzspidDto >( ).Add( "ico" )
			.Add("ucs")
			.Add("rok_zal")
			.Add("cis_real")
			.Add("ixs_fun_komp")

			.Add("dat_prij_pod")
			.Add("ktg_typ")
			.Add("ixs_typ")

			.Add("popis")
			.Add("dat_pis")
			.Add("ixs_pri")
			.Add("ixp_den")
			.Add("ac_ver_zak")
			.Add("nazev")
			.Add("soutez")
			.Add("cis_por")
			.Add("rezim_pri")
			.Add("c")
			.Add("ixs_krk")
			.Add("dat_zad_p")
			.Add("dat_sml_p")
			.Add("dat_kos_p")
			.Add("dat_real_p")
			.Add("dat_uza_p")
			.Add("cis_duz")
			.Add("cis_ner")
			.Add("pri_pri")
			.Add("regi_list")
			.Add("stan_jak")
			.Add("stan_svr")
			.Add("schv_spec")
			.Add("cis_ob_v")
			.Add("centr_adr")
			.Add("dat_s_lhu")
			.Add("dat_z_lhu")
			.Add("dat_p_lhu")
			.Add("bu_vl")
			.Add("sk_vl")
			.Add("ks")
			.Add("vs")
			.Add("ss")
			.Add("c_jistina")
			.Add("ixs_esu")
			.Add("por_cis_nab")
			.Add("prijal")
			.Add("evz_stav")
			.Add("ixp_pre")
			.Add("s_jis")
			.Add("dat_jis")
			.Add("dat_zmena")
			.Add("cj_vz")
			.Add("poznamka")
			.Add("0")
			.Add("c_sch")
			.Add("c_plan")
			.Add("c_ps")
			.Add("fin_od")
			.Add("fin_do")
			.Add("ixs_esu_opr")
			.Add("c_elvz_min_nab")
			.Add("c_elvz_max_nab")
			.Add("mj_elvz")
			.Add("m_elvz")
			.Add("elvz_txt1")
			.Add("elvz_txt2")
			.Add("elvz_txt3")
			.Add("elvz_txt4")
			.Add("elvz_zastupujici")
			.Add("elvz_oduvodneni")
			.Add("c_elvz_vyb_nab")
			.Add("priz_view")
			.Add("ac_ag")
			.Add("typ_fin")
			.Add("lic_zast")
			.Add("por_zast")
			.Add("cis_zakon")
			.Add("pred_urc")
			.Add("lim_zac")
			.Add("odu_zz")
			.Add("cis_dus")
			.Add("cis_kri")
			.Add("ac_ag_souv")
			.Add("ixs_pri_souv")
			.Add("mena")
			.Add("c_mena")
			.Add("kurz")
			.Add("m")
			.Add("typ_kurz")
			.Add("bu_ci")
			.Add("sk_ci")
			.Add("c_nav")
			.Add("s_ess")
			.Add("odu_krk")
			.Add("priz_cast")
			.Add("dat_pred_ozn")
			.Add("priz_pred_ozn")
			.Add("dat_trm_pln_pl")
			.Add("dat_lhu_pod")
			.Add("misto_pod")
			.Add("zpu_pod")
			.Add("dis_zad")
			.Add("c_dis_zad")
			.Add("vs_dzd")
			.Add("ss_dzd")
			.Add("ozn_veu")
			.Add("dat_veu")
			.Add("vys_riz")
			.Add("dru_riz")
			.Add("ixs_aza")
			.Add("por_cis_aza")
			.Add("priz_bloupd")
			.Add("priz_rel_rlz")
			.Add("dan_typ")
			.Add("dan_proc")
			.Add("c_plan_bez")
			.Add("c_sch_bez")
			.Add("c_uhr")
			.Add("c_uhr_bez")
			.Add("c_nav_bez")
			.Add("ixs_pri_nad")
			.Add("priz_zve_vevz")
			.Add("priz_zve_prof")
			.Add("priz_zve_etrz")
			.Add("vz_cislo_vevz")
			.Add("vz_cislo_prof")
			.Add("vz_cislo_etrz")
			.Add("priz_bfin")
			.Add("priz_revo")
			.Add("priz_kort")
			.Add("dat_zad_p_n")
			.Add("dat_sml_p_n")
			.Add("dat_kos_p_n")
			.Add("dat_real_p_n")
			.Add("dat_uza_p_n")
			.Add("priz_rs_nad")
			.Add("priz_rs_dil")
			.Add("pr_forma")
			.Add("priz_relcas_m")
			.Add("priz_relcas_c")
			.Add("priz_zad")
			.Add("zast_zad")
			.Add("poc_vyz")
			.From("vas.evzspid evzspid");
		}

		public GServiceReadResponse< EvzspidDto > Trans_ReadPid( GString ixp ) {
			var rsp = Select("").Where( "evzspid.ixp = '" + ( ( string )ixp.Trim() ?? "" ).Replace( "'", "''" ) + "' and " 
				+ " evzspid.ixp = wflspid.ixp and evzspri.ixs_pri = evzspid.ixs_pri" ).ExecuteRequest<EvzspidDto>( this, new GServiceReadRequest<EvzspidDto>() );

			bool nastavUkon = rsp.Data.ixs_krk != null && !rsp.Data.ixs_krk.IsNullOrEmpty;

			GDate datUzap = new GDate();

			rsp.Data.zda_sml = new GString(" ");

			GWflCommon Wfl = new Telvovio.Wfl.Server.GWflCommon();
			Wfl.AddIkonaTypEntity( rsp.Data );
			Wfl.AddIkonaTechnickeVlastnosti( rsp.Data );
			Wfl.AddIkonaStavZpracovani( rsp.Data );

			if( rsp.Data.ixs_pri != null && !rsp.Data.ixs_pri.IsNull ) {
				datUzap = PapCommonObj.VratIxsPriDatUzaP( rsp.Data.ixs_pri );

				GDoplnParamDto param = PapCommonObj.Trans_DoplnitEkoParams( rsp.Data.ixs_pri , rsp.Data.por_cis_nab, rsp.Data.ixp, rsp.Data.ixs_esu, datUzap, rsp.Data.dat_pis, new GString() );
				
				rsp.Data.je_fin = param.je_fin;
				rsp.Data.po_filuta = param.po_filuta;
				rsp.Data.ident_zpo = param.ident_zpo;
				rsp.Data.zda_sml = param.zda_sml;
			}
			if( nastavUkon ){
				rsp.Data.ukon = ( GString )EvzServer.NaplnUkon(rsp.Data.ixs_krk ) ;
			}
			if( rsp.Data.jmeno != null && !rsp.Data.jmeno.IsNullOrEmpty ) {
				rsp.Data.kont_osoba = ( GString ) EvzServer.NaplnKontOsobu(((object)rsp.Data.jmeno).ToString(), ((object)rsp.Data.prijmeni).ToString() );
			}
			rsp.Data.vlastnikIdent = PapCommonObj.GetVlastnikWfl(( string ) rsp.Data.ixp);
			rsp.Data.vlastnik = (rsp.Data.vlastnikIdent == this.SessionInfo.IxsFun);
			return rsp;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceListResponse<EvzspidDto> Telvovio.Evz.Interface.IGEvzspidAllDokService.List(GServiceListRequest<FilDokladyEvz> rq) {
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyEvz> rq, bool newTransaction = false) {
			try {
				if (newTransaction)
					ReinitServerContext();
				return Trans_List(rq);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceReadResponse<EvzspidDto> Read(GServiceReadRequest<EvzspidDto> rq, bool newTransaction = false) {
			try {
				if (newTransaction)
					ReinitServerContext();
				return Trans_Read(rq);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceReadResponse<EvzspidDto> Telvovio.Evz.Interface.IGEvzspidAllDokService.ReadPid(GString ixp) {
			return ReadPid(ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceReadResponse<EvzspidDto> ReadPid(GString ixp, bool newTransaction = false) {
			try {
				if (newTransaction)
					ReinitServerContext();
				return Trans_ReadPid(ixp);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
