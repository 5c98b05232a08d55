using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GSelectBuilder;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using static Telvovio.General.GFilterExtensions;
using GGinsfun = Telvovio.ControlsLogic.Server.GGinsfun; // the reader of 009's FilterGinsfun (029 has a server class of the same name)

namespace Telvovio.Wfl.Server
{
    public class GFinancniKontrolaService : GAppLogicService<GWflvdfkDto, FilterWflvdfk>, IGFinancniKontrolaIsl, ELDENIAServerGenerator482
    {
        private const string FK_TABLE_NAME = "wflvdfk";
        private const string WFLSPID_TABLE_NAME = "wflspid";

        private static Assembly ThisAssembly
        {
	        get
	        {
		        return typeof(GFinancniKontrolaService).Assembly;
	        }
        }

        #region Linkovaci metody
        
        /// <summary>
        /// Select ktery selectuje data z tabulky dokumentu financni kontroly, ale pouze data, ktera potrebuje k pouziti linku.
        /// Detail links.
        /// </summary>
        /// <param name="tableAlias"></param>
        /// <returns></returns>
        private GSelectBuilder<GWflvdfkDto> SelectLinkSB(string tableAlias)
        {
            GSelectBuilder<GWflvdfkDto> sb = new GSelectBuilder<GWflvdfkDto>();

            sb.Add(tableAlias + '.' + "aktivita")
                .AddSubselect("wflsspd.stav_vyriz", "vas." + "wflsspd", "wflsspd." + "ixs_spd=" + tableAlias + ".ixs_spd", "stav_vyriz")
                .Add("(SELECT wflcstv.stav_vyriz_eko_txt FROM vas.wflcstv wflcstv,vas.wflsspd wflsspd WHERE wflcstv.stav_vyriz=wflsspd.stav_vyriz AND wflsspd.ixs_spd="
                + tableAlias + ".ixs_spd)", "stav_vyriz_txt")
                .Add("(SELECT wflsspd.s_odes_epk FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=" + tableAlias + ".ixs_spd)", "s_odes_epk")
                .Add("(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=" + tableAlias + ".ixp AND w1.ixs_spd=" + tableAlias +
                    ".ixs_spd AND w1.zpus_vyriz=2 " +
                    "AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=" + tableAlias + ".ixp AND w2.ixs_spd=" + tableAlias + ".ixs_spd AND w2.zpus_vyriz=2))", "vyrizeni_txt");

            sb.From(string.Format("vas.{0} {1}", FK_TABLE_NAME, tableAlias));
            
            return sb;
        }

		/// <summary>
		/// Nacte spojení pro pouziti v dienu, pouze zakladni data finanicni kontroly, ICE.
		/// </summary>
		/// <param name="link">Service link.</param>
		/// <param name="ixp">Zdrojovv IXP FK</param>
		/// <param name="rok"></param>
		/// 
		public void LinkToFKLight(ServiceLinkArgs link, GString ixp, GInt16 rok)
		{
			var sbLight = new GSelectBuilder();

			sbLight.Add("wflvdfkFKL.aktivita", "aktivita")
				.AddSubselect("wflsspd.stav_vyriz", "vas." + "wflsspd", "wflsspd." + "ixs_spd=wflvdfkFKL.ixs_spd", "stav_vyriz")
				.From("vas.wflvdfk wflvdfkFKL");

			link.SimpleLink(sbLight, string.Format("wflvdfkFKL.ixp_zdroj = {0} AND wflvdfkFKL.aktivita IN(100,300) AND wflvdfkFKL.rok = {1} AND (SELECT wflspidFKL.ktg_typ FROM vas.wflspid wflspidFKL WHERE wflvdfkFKL.ixp = wflspidFKL.ixp) BETWEEN 110 AND 159"
				, ixp, rok));

			link.Builder.Compute("stav_fkl__stav_vyriz_joined",
				dto => GetStavTextColumn((GWflvdfkDto)((dynamic)dto).stav_fkl, 1), "stav_fkl.*");

			link.Builder.Compute("stav_fkl__stav_kontroly",
				dto => GetStavIdColumn((GWflvdfkDto)((dynamic)dto).stav_fkl, 0), "stav_fkl.*");
		}


        /// <summary>
        /// Nacte spojení pro pouziti v XML exportu, pouze zakladni data finanicni kontroly, ICE.
        /// </summary>
        /// <param name="link">Service link.</param>
        /// <param name="ixp">Zdrojovv IXP FK</param>
        /// <param name="rok"></param>
        /// 
        public void LinkToFK(ServiceLinkArgs link, GString ixp, GInt16 rok)
        {
			link.SimpleLink(SelectLinkSB("wflvdfkFK"),
				string.Format(
					"wflvdfkFK.ixp_zdroj = {0} AND wflvdfkFK.rok = {1} AND wflvdfkFK.ixp != wflvdfkFK.ixp_zdroj AND (SELECT MAX(wflvdfkFK2.radek_dfk) FROM vas.wflvdfk wflvdfkFK2 WHERE wflvdfkFK2.ixp IN (SELECT wflspidFK.ixp FROM vas.wflspid wflspidFK WHERE wflspidFK.ktg_typ BETWEEN 110 AND 159 ) AND wflvdfkFK2.ixp_zdroj = wflvdfkFK.ixp_zdroj AND wflvdfkFK.rok = {2} ) = wflvdfkFK.radek_dfk"
					, ixp, rok, this.EkoParams.Rok), default(GPrefixString));

            link.Builder.Compute("stav_fk__stav_vyriz_joined",
                dto => GetStavTextColumn((GWflvdfkDto)((dynamic)dto).stav_fk), "stav_fk.*");

            link.Builder.Compute("stav_fk__stav_kontroly",
                dto => GetStavIdColumn((GWflvdfkDto)((dynamic)dto).stav_fk), "stav_fk.*");
        }

        /// <summary>
        /// Nacte spojení pro pouziti v XML exportu, pouze zakladni data uctarnikovy kontroly faktur, ICE.
        /// </summary>
        /// <param name="link">Service link.</param>
        /// <param name="ixp">Zdrojovv IXP FK</param>
        /// <param name="rok"></param>
        public void LinkToUK(ServiceLinkArgs link, GString ixp, GInt16 rok)
        {
			link.SimpleLink(SelectLinkSB("wflvdfkUK"),
				string.Format(
					"wflvdfkUK.ixp_zdroj = {0} AND wflvdfkUK.rok = {1} AND wflvdfkUK.ixp != wflvdfkUK.ixp_zdroj AND (SELECT MAX(wflvdfkUK2.radek_dfk) FROM vas.wflvdfk wflvdfkUK2 WHERE wflvdfkUK2.ixp IN (SELECT wflspidUK.ixp FROM vas.wflspid wflspidUK WHERE wflspidUK.ktg_typ = 160 ) AND wflvdfkUK2.ixp_zdroj = wflvdfkUK.ixp_zdroj AND wflvdfkUK.rok = {2} ) = wflvdfkUK.radek_dfk"
					, ixp, rok, this.EkoParams.Rok), default(GPrefixString));

            link.Builder.Compute("stav_uk__stav_vyriz_joined",
                                dto => GetStavTextColumn((GWflvdfkDto)((dynamic)dto).stav_uk), "stav_uk.*");

            link.Builder.Compute("stav_uk__stav_kontroly",
                dto => GetStavIdColumn((GWflvdfkDto)((dynamic)dto).stav_uk), "stav_uk.*");
        }

        /// <summary>
        /// Nacte spojení pro pouziti v XML exportu, pouze zakladni data predbezne kontroly uctarnikem, ICE.
        /// </summary>
        /// <param name="link">Service link.</param>
        /// <param name="ixp">Zdrojovv IXP FK</param>
        /// <param name="rok"></param>
        public void LinkToPK(ServiceLinkArgs link, GString ixp, GInt16 rok)
        {
			link.SimpleLink(SelectLinkSB("wflvdfkPK"),
				string.Format(
					"wflvdfkPK.ixp_zdroj = {0} AND wflvdfkPK.rok = {1} AND wflvdfkPK.ixp != wflvdfkPK.ixp_zdroj AND (SELECT MAX(wflvdfkPK2.radek_dfk) FROM vas.wflvdfk wflvdfkPK2 WHERE wflvdfkPK2.ixp IN (SELECT wflspidPK.ixp FROM vas.wflspid wflspidPK WHERE wflspidPK.ktg_typ = 170 ) AND wflvdfkPK2.ixp_zdroj = wflvdfkPK.ixp_zdroj AND wflvdfkPK.rok = {2} ) = wflvdfkPK.radek_dfk"
					, ixp, rok, this.EkoParams.Rok), default(GPrefixString));

            link.Builder.Compute("stav_pk__stav_vyriz_joined",
                                dto => GetStavTextColumn((GWflvdfkDto)((dynamic)dto).stav_pk), "stav_pk.*");

            link.Builder.Compute("stav_pk__stav_kontroly",
                dto => GetStavIdColumn((GWflvdfkDto)((dynamic)dto).stav_pk), "stav_pk.*");
        }

        #endregion

        #region Statické metody

        /// <summary>
        ///   Vraci textovy popis stavu
        /// </summary>
        /// <param name="dto">WflvdfkDto</param>
        /// <param name="mode">0-plny popis, 1- popis v obrazovce ICE(Ikona ikona)</param>
        /// <returns></returns>
        static public string GetStavTextColumn(GWflvdfkDto dto, int mode = 0)
        {
            if (mode == 0)
            {
                //Zadny stav a stav "Planovano"
                if (dto.aktivita.IsNullOrEmptyOrWhiteSpaceValue())
                    return "";

                if (dto.aktivita == 100 || (dto.aktivita == 500 && dto.stav_vyriz == 20))
                {
                    if (dto.stav_vyriz == 5 && dto.s_odes_epk == 20)
                        return GResources.GetResourceText(ThisAssembly, 33600010); //Vráceno

                    if (dto.vyrizeni_txt != GString.Null && dto.stav_vyriz == 20) //Zamítnuto
                        return (string)((dto.stav_vyriz_txt ?? dto.stav_vyriz_tx) + ": " + dto.vyrizeni_txt);
                    
                    return (string)(dto.stav_vyriz_txt ?? dto.stav_vyriz_tx);
                }

                if (dto.aktivita == 300)
                    return GResources.GetResourceText(ThisAssembly, 33600007); //Planováno

                if (dto.aktivita == 500 || dto.aktivita == 900)
                    return GResources.GetResourceText(ThisAssembly, 33600009);

                if (dto.aktivita == 600)
                    return GResources.GetResourceText(ThisAssembly, 33600008);
            }
            if (mode == 1)
            {
                //Zadny stav a stav "Planovano"
                if (dto.aktivita.IsNullOrEmptyOrWhiteSpaceValue())
                    return "";

                if (dto.aktivita == 100)
                {
                    if (dto.stav_vyriz.IsNullOrEmptyOrWhiteSpaceValue())
                        return "";
                    short stav_vyriz = (short)dto.stav_vyriz;
                    switch (stav_vyriz)
                    {
                        case 0: // Nezpracováno
							return GResources.GetResourceText(ThisAssembly, 33600007); //Planováno
						case 5: //Pracuje se
                            return "Probíhá";
                        case 10: //Povoleno
                            return "Povoleno";
                        case 20: //Zamítnuto
                            return "Zamítnuto";
                        default:
                            return "";
                    }
                }

                if (dto.aktivita == 300)
                    return GResources.GetResourceText(ThisAssembly, 33600007); //Planováno
            }
            return "";
        }


        /// <summary>
        ///   Vraci textovy popis stavu kontroly
        /// </summary>
        /// <param name="dto">WflvdfkDto</param>
        /// <param name="mode">0-plny popis, 1-popis v obrazovce ICE</param>
        /// <returns></returns>
        static public FKStavKontroly GetStavIdColumn(GWflvdfkDto dto, int mode = 0)
        {
            if (mode == 0)
            {
                if (dto.aktivita.IsNullOrEmptyOrWhiteSpaceValue())
                    return FKStavKontroly.V_Pripravě;

                if (dto.aktivita == 100 || (dto.aktivita == 500 && dto.stav_vyriz == 20))
                {
                    if (dto.stav_vyriz.IsNullOrEmptyOrWhiteSpaceValue())
                        return FKStavKontroly.V_Pripravě;
                    short stav_vyriz = (short)dto.stav_vyriz;
                    switch (stav_vyriz)
                    {
                        case 0: // Nezpracováno
                            return FKStavKontroly.Připraven_Ke_Schválení;
                        case 5: //Pracuje se
                            if (dto.s_odes_epk == 20)
                                return FKStavKontroly.Vráceno_Na_RF;
                            else
                                return FKStavKontroly.Schválen;
                        case 10: //Povoleno
                            return FKStavKontroly.Zaevidován;
                        case 20: //Zamítnuto
                            return FKStavKontroly.Zamítnut;
                        default:
                            return FKStavKontroly.V_Pripravě;
                    }
                }

                if (dto.aktivita == 300)
                    return FKStavKontroly.Připraven_Ke_Schválení;

                if (dto.aktivita == 600)
                    return FKStavKontroly.Dokončen;

                if (dto.aktivita == 500 || dto.aktivita == 900)
                    return FKStavKontroly.Stornován;
            }

            if (mode == 1)
            {
                if (dto.stav_vyriz.IsNullOrEmptyOrWhiteSpaceValue())
                    return FKStavKontroly.V_Pripravě;
                short stav_vyriz = (short)dto.stav_vyriz;
                switch (stav_vyriz)
                {
                    case 0: // Nezpracováno
                        return FKStavKontroly.Připraven_Ke_Schválení;
                    case 5: //Pracuje se
                        return FKStavKontroly.Schválen;
                    case 10: //Povoleno
                        return FKStavKontroly.Zaevidován;
                    case 20: //Zamítnuto
                        return FKStavKontroly.Zamítnut;
                }
            }

            return FKStavKontroly.V_Pripravě;
        }

        #endregion

        #region Trans_ metody

        private GServiceReadResponse<GWflvdfkDto> Trans_Read(GServiceReadRequest<GWflvdfkDto> rq)
        {
            GFilter<FilterWflvdfk>[] filters = {
                FilterEqual(FilterWflvdfk.ixp, rq.Data.ixp)
                };
            if (!rq.Data.ixp_zdroj.IsNullOrEmptyOrWhiteSpaceValue())
                filters.Add(FilterEqual(FilterWflvdfk.ixp_zdroj, rq.Data.ixp_zdroj));
            
            var response = this.List(new GServiceListRequest<FilterWflvdfk>()
            {
                Filters = filters
            }, newTransaction: false);

            if (response.Data.Count == 0)
                return null;
            return new GServiceReadResponse<GWflvdfkDto>(response.Data[0]);
        }

        public GServiceListResponse<GWflvdfkDto> Trans_List(GServiceListRequest<FilterWflvdfk> rq)
        {
            GSelectBuilder<GWflvdfkDto> sb = new GSelectBuilder<GWflvdfkDto>();
            sb.Add(FK_TABLE_NAME + "." + "ixp")
                .Add(FK_TABLE_NAME + "." + "ixp_zdroj")
                .Add(FK_TABLE_NAME + "." + "rok")
                .Add(FK_TABLE_NAME + "." + "radek_dfk")
                .Add(FK_TABLE_NAME + "." + EGWflvdfk.ixs_fun_po.ToString())
                .Add(FK_TABLE_NAME + "." + "popis_dfk_po")
                .Add(FK_TABLE_NAME + "." + EGWflvdfk.ixs_fun_sr.ToString())
                .Add(FK_TABLE_NAME + "." + "popis_dfk_sr")
                .Add(FK_TABLE_NAME + "." + EGWflvdfk.ixs_fun_hu.ToString())
                .Add(FK_TABLE_NAME + "." + "popis_dfk_hu")
                .Add(FK_TABLE_NAME + "." + "aktivita")
                .Add(FK_TABLE_NAME + "." + "dat_zmena")
                .Add(FK_TABLE_NAME + "." + "zmenu_prov")
                .Add(FK_TABLE_NAME + "." + "ixs_spd")
                .Add(FK_TABLE_NAME + "." + EGWflvdfk.dat_ukon.ToString())
                .Add(FK_TABLE_NAME + "." + "krg_rsp");
            
            if (this.SharedLogic.TableColumnExists("vas.wflvdfk", "ixp_zdroj_prim"))
                sb.Add(FK_TABLE_NAME + "." + "ixp_zdroj_prim");

            sb.Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.ktg_typ.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.ixs_typ.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.dat_pod.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.dat_vyriz.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.s_schval.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.akt_znacka.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.stav_pis.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.s_sgn.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.priz_spis.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.typ_spis.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.typ_ag.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.s_fyz.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.s_ele.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.s_prij.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.priz_cj.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.puvod.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.stav_dist.ToString())
                .Add(WFLSPID_TABLE_NAME + "." + EGWflWflspid.ixs_fun_akt.ToString(),"ixs_fun")
                .Add("(SELECT ixs_fun_akt FROM vas.wflspid w WHERE w.ixp=wflvdfk.ixp_zdroj)", "ixs_fun_zdroj")
                .Add("(SELECT nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=wflspid.ixs_typ)", "ixs_typ_txt")
                .Add("(SELECT wflsspd.aktivita FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=wflvdfk.ixs_spd)", "aktivita_spd")
                .Add("(SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=wflvdfk.ixs_spd)", "stav_vyriz")
                .Add("(SELECT wflcstv.stav_vyriz_eko_txt FROM vas.wflcstv wflcstv,vas.wflsspd wflsspd WHERE wflcstv.stav_vyriz=wflsspd.stav_vyriz AND wflsspd.ixs_spd=wflvdfk.ixs_spd)", "stav_vyriz_txt")
                .Add("(SELECT wflsspd.s_odes_epk FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=wflvdfk.ixs_spd)", "s_odes_epk")
                .Add("(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=wflvdfk.ixp AND w1.ixs_spd=wflvdfk.ixs_spd AND w1.zpus_vyriz=2 " +
                "AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=wflvdfk.ixp AND w2.ixs_spd=wflvdfk.ixs_spd AND w2.zpus_vyriz=2))", "vyrizeni_txt")
                .Add("(SELECT wflcstp.stav_pis_txt FROM vas.wflcstp wflcstp WHERE wflcstp.stav_pis = wflspid.stav_pis)", "stav_pis_txt")
                ;
            
            sb.From(string.Format("vas.{0} {1}", FK_TABLE_NAME, FK_TABLE_NAME))
                .Join(string.Format("vas.{0} {1}", WFLSPID_TABLE_NAME, WFLSPID_TABLE_NAME)
                , string.Format("{0}.ixp={1}.ixp", FK_TABLE_NAME, WFLSPID_TABLE_NAME));

            sb.Where(VytvorWhere(rq.Filters));

            GServiceListResponse<GWflvdfkDto> response = sb.ExecuteRequest<GWflvdfkDto>(this, rq);

            // Korekce aktivity a stavu vyrizeni spisu EKO z dokladu. Predtim se odeslal spis a hned po pridani polozky kontroly se zmenila aktivita dokumentu na planovany a stav
            // byl z dokumentu korigovan na stav to slouziciho spisu EKO. Nyni je v dienu resen konflikt. Mozna se bude hodit na dalsi useky programu.
            if (response.Data.Count == 1)
            {
                GFilter<FilterWflvdfk> filterIxp = rq.Filters.Find(FilterWflvdfk.ixp);
                if (filterIxp != null && filterIxp.Operator == OperatorEnum.Equals)
                {
                    GWflvdfkDto doc = response.Data[0];
                    var ixs_fun_current = GString.Parse(doc.ixs_fun, true);
                    if (doc.ixs_fun_zdroj != ixs_fun_current && doc.ixs_fun_zdroj == this.SessionInfo.IxsFun && doc.aktivita == 300)
                    {
                        GDetWflspid detWflspid = new GDetWflspid();
                        GDateTime datZmenyPis = detWflspid.DatumPosledniZmenyPisemnosti(doc.ixp);
                        datZmenyPis = detWflspid.Predani(doc.ixp, datZmenyPis, 0, null, null, null, this.SessionInfo.IxsSu,  this.SessionInfo.IxsFun, this.SessionInfo.IxsRef,
                            GResources.GetResourceText(21000023), false, true, 0, false, true);
                    }
                }
            }
            
            GWflCommon common = new GWflCommon();
            
            var wflsssaServer = this.CreateServer<GWflsssa>();

            foreach (GWflvdfkDto item in response.Data)
            {
                var paramDto = new GIconCalculatorDto()
                {
                    priz_spis = (WflcpriEnum)(int)item.priz_spis.Value,
                    typ_spis = (WflctysEnum)(int)item.typ_spis.Value,
                    typ_ag = item.typ_ag ,
                    s_fyz = (WflcfyzEnum)(int)item.s_fyz.Value,
                    s_ele = (WflceleEnum)(int)item.s_ele.Value,
                    s_prij = (WflcsprEnum)(int)item.s_prij.Value,
                    stav_pis = (WflcstpEnum)(int)item.stav_pis.Value,
                    priz_cj = (WflcpcjEnum)(int)item.priz_cj.Value,
                    puvod = (TypPuvoduDokumentuEnum)(int)item.puvod.Value,
                    stav_dist = item.stav_dist,
                    ixs_fun = item.ixs_fun
                };

                item.typ_entity_ico = common.AddIkonaTypEntity(paramDto);
                item.vlastnictvi_redistribuce_ico = common.AddIkonaVlastnictviRedistribuce(paramDto);

                if (item.krg_rsp.IsNull)
                    item.krg_rsp = GetKrgRsp(item);

                item.dat_pod_column = (GDate)item.dat_pod;
                item.dat_vyriz_column = item.dat_vyriz;

                if (item.ktg_typ >= 110 && item.ktg_typ < 160)
                    item.typ_procesu = FKTypProcesu.FK;
                else if (item.ktg_typ == 160)
                    item.typ_procesu = FKTypProcesu.UK;
                else if (item.ktg_typ == 170)
                    item.typ_procesu = FKTypProcesu.PK;
                else if (item.ixp == item.ixp_zdroj)
                    item.typ_procesu = FKTypProcesu.Kontrola;

                item.stav_vyriz_joined = GetStavTextColumn(item);
                item.stav_kontroly = GetStavIdColumn(item);

                if ((FKStavKontroly)item.stav_kontroly == FKStavKontroly.Připraven_Ke_Schválení && item.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    GWflsssaDataSet.SeznamDataTable dt = wflsssaServer.GetData(new GFilter<FilterWflsssa>[]
                        {
                            FilterEqual(FilterWflsssa.ico, this.EkoParams.Ico),
                            FilterEqual(FilterWflsssa.ixs_typ, item.ixs_typ),
                            FilterEqual(FilterWflsssa.ktg_typ, item.ktg_typ),
                            FilterEqual(FilterWflsssa.ixs_fun, item.ixs_fun),
                            FilterEqual(FilterWflsssa.krg_rsp, item.krg_rsp),
                            FilterEqual(FilterWflsssa.les_dul, new GBoolean(false)),
                            FilterEqual(FilterWflsssa.aktivita, (GInt16)100)
                    }, false);

                    if (dt.Count == 1)
                        item.preset_ixs_ssa = dt[0].ixs_ssa;
                }
            }

            return response;
        }

        private GServiceListResponse<GWflvdfkDto> Trans_HromadnaKontrolaDokladu(GServiceListRequest<FilterWflvdfk> rq)
        {
            GSelectBuilder sb = new GSelectBuilder()
                .Add("wflvdfk.ixp_zdroj")
                .Add("wflvdfk.aktivita");

            sb.From("vas.wflspid wflspid1")
                .Join("vas.wflvdfk wflvdfk", "wflspid1.ixp = wflvdfk.ixp")
                .LeftJoin("vas.wflsspd wflsspd", "wflsspd.ixs_spd = wflvdfk.ixs_spd");

            foreach (var filter in rq.Filters)
            {
                if (filter.FilterId == FilterWflvdfk.ktg_typ)
                {
                    GString oper = new GString();
                    object ktgTyp = filter.Value.DbValue;
                    if (ktgTyp is int)
                    {
                        switch ((int)ktgTyp)
                        {
                            case 160:
                                oper = " = 160";
                                break;
                            case 170:
                                oper = " = 170";
                                break;

                            default:
                                oper = " BETWEEN 110 AND 159";
                                break;
                        }
                    }
                    else
                        oper = " BETWEEN 110 AND 159";

                    sb.Where(filter.FilterId.ToString() + oper);
                }
                else
                    sb.Where("wflvdfk." + filter.FilterId.ToString(), filter);

            }

            return sb.ExecuteRequest<GWflvdfkDto>(this, rq);
        }

        private GServiceSaveResponse<GWflvdfkDto> Trans_Commit_Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq)
        {
            if (rq.Data.ktgTyp != 170 && rq.Data.ktgTyp != 160)
                if (rq.Data.ktgTyp < 110 || rq.Data.ktgTyp >= 160)
                    throw new GNonFatalException(33605008, 33600005);

            if (rq.Data.ixsTyp == null)
                rq.Data.ixsTyp = this.CreateServer<GSslstypService>().VychoziTypProKategorii(rq.Data.ktgTyp);

            GString ixp = this.CreateServer<GFinancniKontrola>().PodaniDokumentuFk(rq.Data.ixpZdroj, rq.Data.ixsTyp, rq.Data.rok);

            return (GServiceSaveResponse<GWflvdfkDto>)Read(new GServiceReadRequest<GWflvdfkDto>()
            {
                Data = new GWflvdfkDto() { ixp = ixp }
            }, newTransaction: false);
        }

        public List<GString> Trans_Commit_HromadnePodaniJednotlive(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq)
        {
            if (rq.Data.ktgTyp != 170 && rq.Data.ktgTyp != 160)
                if (rq.Data.ktgTyp < 110 || rq.Data.ktgTyp >= 160)
                    throw new GNonFatalException(33605009, 33600005);

            if (rq.Data.ixsTyp == null)
                rq.Data.ixsTyp = this.CreateServer<GSslstypService>().VychoziTypProKategorii(rq.Data.ktgTyp);

            var res = new List<GString>();

            foreach (GString ixpZdroj in rq.Data.ixpZdroj)
            {
                res.Add(this.CreateServer<GFinancniKontrola>().PodaniDokumentuFk(ixpZdroj, rq.Data.ixsTyp, rq.Data.rok));
            }

            return res;

        }

        public GServiceSaveResponse<GWflvdfkDto> Trans_Commit_OpravDokumentFkOld(GServiceSaveRequest<GWflvdfkDto> rq)
        {

            this.CheckLicence(rq.Data.ktg_typ);

            GWflvdfkDto dtodb;
            this.Trans_CheckDatZmena(rq.Data.ixp, rq.Data.ixp_zdroj, rq.Data.dat_zmena, out dtodb);

            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
            
            sb.AddKey("ixp", rq.Data.ixp);
            sb.Add("ixs_fun_po", rq.Data.ixs_fun_po);
            sb.Add("ixs_fun_hu", rq.Data.ixs_fun_hu);
            sb.Add("ixs_fun_sr", rq.Data.ixs_fun_sr);
            sb.Add("popis_dfk_po", rq.Data.popis_dfk_po);
            sb.Add("popis_dfk_hu", rq.Data.popis_dfk_hu);
            sb.Add("popis_dfk_sr", rq.Data.popis_dfk_sr);
            sb.Add("ixs_spd", rq.Data.ixs_spd);
            sb.AddDZ(rq.Data.aktivita);

            sb.RunUpdate(this.Database, "vas." + FK_TABLE_NAME, true);

            if (!rq.Data.ixs_typ.IsNull)
            {
                sb = new GInsertUpdateBuilder();
                sb.AddKey("ixp", rq.Data.ixp);
                sb.Add("ixs_typ", rq.Data.ixs_typ);
                sb.AddSubselect("ktg_typ", "SELECT ktg_typ FROM vas.sslstyp t WHERE t.ixs_typ=?", rq.Data.ixs_typ);
                sb.RunUpdate(this.Database, "vas." + WFLSPID_TABLE_NAME, raiseException: false);
            }                       

            return new GServiceSaveResponse<GWflvdfkDto>(rq);
        }

        public GServiceSaveResponse<GWflvdfkDto> Trans_Commit_OpravDokumentFk(GServiceSaveRequest<GFinancniKontrolaSaveDto> rq)
        {

            GWflvdfkDto dto = rq.Data.dto;
            this.CheckLicence(dto.ktg_typ);

            GWflvdfkDto dtodb;
            this.Trans_CheckDatZmena(dto.ixp, dto.ixp_zdroj, dto.dat_zmena, out dtodb);

            var ukony = rq.Data.ukony;
            var apCS = this.CreateServer<GApprovalProcessService>();
            List<GWflSchvalovaciProcesDto> ukonyDB = null;
            string typPozadTxtOverwrite = null;

            // zjistim zda chce uzivatel aktualizovat ukony v procesu schvalovani, pokud by user zmenil ssa i ukony zaroven, 
            // overime ze zname nove ssa a spocitame ixsSpd
            if (!(bool)rq.Data.ukonySaved && rq.Data.ixs_ssa != GString.Null)
            {

                GWflsssaDataSet.SeznamDataTable dtSschval = this.CreateServer<GWflsssa>().GetData(new GFilter<FilterWflsssa>[]
                    {
                            FilterEqual(FilterWflsssa.ixs_ssa, rq.Data.ixs_ssa),
                            FilterEqual(FilterWflsssa.ixs_typ, dto.ixs_typ),
                            FilterEqual(FilterWflsssa.ktg_typ, dto.ktg_typ),
                            FilterEqual(FilterWflsssa.ico, this.EkoParams.Ico),
                            FilterEqual(FilterWflsssa.ixs_fun, this.SessionInfo.IxsFun),
                            FilterEqual(FilterWflsssa.krg_rsp, dto.krg_rsp)
                    }, false);

                if (dtSschval.Count != 1)
                    throw new GValidationException(33605099, new GValidationResult("ixs_ssa", GResources.GetResourceText(33600040)));  // Schvalovani je neplatne..                

                dto.ixs_spd = apCS.PreparePrescription(new GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto>()
                {
                    Data = new GApprovalProcessPreparePrescriptionInputDto()
                    {
                        Ixp = dto.ixp,
                        IxsSsa = rq.Data.ixs_ssa,
                        SOdesEpk = 0,
                        IxpPrim = dto.ixp_zdroj,
                        IxbElp = GString.Null
                    }
                }).Data.IxsSpd;

                ukonyDB = apCS.LoadProcessHistory(new GServiceListRequest<ColWflhzps>()
                {
                    Filters = new GFilter<ColWflhzps>[] { FilterEqual(ColWflhzps.ixs_spd, dto.ixs_spd) }
                }, dto.ixp, false, false).Data.ToList();

                typPozadTxtOverwrite = (string)rq.Data.typ_pozad_pod_txt;
            }

            List<GValidationResult> res = new List<GValidationResult>();
            if (rq.Data.ixs_ssa != GString.Null)
            {
                for (int i = 0; i < ukony.Count; i++)
                    {

                        GWflSchvalovaciProcesDto scanUkon;
                        if ((bool)rq.Data.ukonySaved)
                        {
                            scanUkon = ukony[i];
                        }
                        else {
                            scanUkon = null;
                            // 1.) test pro novy predpis je stejny radek  pokud soucasne stejny predpis
                            if (i < ukonyDB.Count)
                            {
                                scanUkon = ukonyDB[i];
                                if (scanUkon.ixs_sro != ukony[i].ixs_sro)
                                    scanUkon = null;
                            }

                            // 2.) test pro novy predpis najdu identickej radek v plnem seznamu
                            if (scanUkon == null)
                                scanUkon = ukonyDB.Find(r => r.ixs_sro == ukony[i].ixs_sro);
                        }

                        if (ukony[i].ixs_fun_komu == GString.Null || ukony[i].ixs_fun_komu == null)
                            ukony[i].ixs_fun_komu = "0000SF00000Z"; // specialni hodnota pro Hotove - pokladni knihy VPD, PPD...


                    
                        if (scanUkon != null)
                        {

                            if (ukony[i].ixs_fun_komu != "0000SF00000Z")
                            {
                                List<GFilter<FilterGinsfun>> filterList = new List<GFilter<FilterGinsfun>>()
                                {
                                    FilterEqual(FilterGinsfun.ixs_fun, ukony[i].ixs_fun_komu),
                                    FilterEqual(FilterGinsfun.WflvsrfFilterIxsSsa, rq.Data.ixs_ssa),
                                    FilterEqual(FilterGinsfun.WflvsrfFilterIxsSro, scanUkon.ixs_sro ),
                                    FilterEqual(FilterGinsfun.OptionalSrFilterIxsSro, scanUkon.ixs_sro),
                                    FilterEqual(FilterGinsfun.aktivita, (GInt16)100),
                                    FilterEqual(FilterGinsfun.ReferentAktivita, (GInt16)100)
                                };

                                if (!scanUkon.id_alg.IsNullOrEmptyOrWhiteSpaceValue())
                                {
                                    filterList.Add(FilterEqual(FilterGinsfun.Algoritmus, scanUkon.id_alg));
                                    filterList.Add(FilterEqual(FilterGinsfun.AlgoritmusIxp, dto.ixp));
                                    filterList.Add(FilterEqual(FilterGinsfun.EkoRok, this.EkoParams.Rok));
                                }

                                GGinsfunDataSet.SeznamDataTable dtGinsfun = this.CreateServer<GGinsfun>().GetData(filterList.ToArray(), false);

                                if (dtGinsfun.Count != 1)
                                {
                                    res.Add(new GValidationResult("ixs_fun_komu_" + scanUkon.radek_sab?.ToString(), GResources.GetResourceText(33600078) /* Uživatel je pro daný krok neplatný */));
                                    continue;
                                }
                            }

                            apCS.ActionEdite(new GServiceReadRequest<GApprovalProcessActionEditeDto>()
                            {
                                Data = new GApprovalProcessActionEditeDto()
                                {
                                    Ixp = dto.ixp,
                                    SerCislo = scanUkon.ser_cislo,
                                    IxsFunKomu = ukony[i].ixs_fun_komu,
                                    TypPozad = GInt16.Parse( scanUkon.typ_pozad_pod),
                                    TypPozadTxt = typPozadTxtOverwrite ?? (string)scanUkon.typ_pozad_pod_txt,
                                    SchPov = scanUkon.sch_pov,
                                    SchUroven = scanUkon.sch_uroven,
                                    IxsSro = scanUkon.ixs_sro,
                                    DatPlanVyriz = scanUkon.dat_vyriz_plan,
                                    SPri = 0
                                }                            
                            });
                        }
                    }

                    if (res.Count > 0)
                        throw new GValidationException(33605100 /* Validace seznamu úkonů FK selhala */, res);
            }

            var sb = new GInsertUpdateBuilder();

            sb.AddKey("ixp", dto.ixp);
            sb.Add("ixs_fun_po", dto.ixs_fun_po);
            sb.Add("ixs_fun_hu", dto.ixs_fun_hu);
            sb.Add("ixs_fun_sr", dto.ixs_fun_sr);
            sb.Add("popis_dfk_po", rq.Data.popis_dfk_po);
            sb.Add("popis_dfk_hu", rq.Data.popis_dfk_hu);
            sb.Add("popis_dfk_sr", rq.Data.popis_dfk_sr);
            sb.Add("ixs_spd", dto.ixs_spd);
            sb.AddDZ(dto.aktivita);

            GInt16 krg_rsp = GInt16.Null;
            if (rq.Data.ixs_ssa != GString.Null)
            {
                krg_rsp = GetKrgRsp(dto);
                sb.Add("krg_rsp", krg_rsp);
            }
            
            sb.RunUpdate(this.Database, "vas." + FK_TABLE_NAME, true);

            if (dto.ixs_typ != dtodb.ixs_typ)
            {
                 sb = new GInsertUpdateBuilder();
                sb.AddKey("ixp", dto.ixp);
                sb.Add("ixs_typ", dto.ixs_typ);
                sb.AddSubselect("ktg_typ", "SELECT ktg_typ FROM vas.sslstyp t WHERE t.ixs_typ=?", dto.ixs_typ);
                sb.RunUpdate(this.Database, "vas." + WFLSPID_TABLE_NAME, raiseException: false);
            }

            return new GServiceSaveResponse<GWflvdfkDto>(dto);

		}

        public GWflvdfkDto Trans_Commit_Storno(GWflvdfkDto dokumentFk, GString duvod)
        {
            GWflvdfkDto tmp;
            this.Trans_CheckDatZmena(dokumentFk.ixp, dokumentFk.ixp_zdroj, dokumentFk.dat_zmena, out tmp); // nevracim, jen kontroluju
                        
            if (dokumentFk.stav_pis == 60) // uz je tento dokument ve stare aplikaci stornovan, nebudu uz nic dalsiho s nim nahodou delat
                return dokumentFk;

            if (dokumentFk.stav_vyriz == 10) //Povoleno
                return this.Trans_Commit_Ukoncit(dokumentFk, duvod);

            if (!GExtensionMethods.IsBlank(dokumentFk.ixp_zdroj_prim ) && dokumentFk.ixp_zdroj_prim != dokumentFk.ixp_zdroj)
            { // detail. prim. kontrota
				this.CreateServer<GFinancniKontrola>().StornoPreneseniKontroly(dokumentFk.ixp_zdroj, dokumentFk.ixp, (GInt16)500, duvod);

				return null;
            }

            GInt16 stav_vyriz = null;
            if (!GExtensionMethods.IsBlank(dokumentFk.ixs_spd))
                stav_vyriz = this.SelectImmediateInt16("SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=?", dokumentFk.ixs_spd);

            if (stav_vyriz != 20) // 20-zamitnuto tim, nicemu se nebranim
            {

                GDetWflspid detWflspid = this.CreateServer<GDetWflspid>();

                GDateTime datZmenyPis = detWflspid.DatumPosledniZmenyPisemnosti(dokumentFk.ixp);
                datZmenyPis = detWflspid.Predani(dokumentFk.ixp, datZmenyPis, 0, null, null, null, this.SessionInfo.IxsSu, this.SessionInfo.IxsFun, this.SessionInfo.IxsRef,
                                                 duvod,
                                                 false, true, 0, false, false);

                datZmenyPis = detWflspid.StornovaniDokumentu(dokumentFk.ixp, duvod, datZmenyPis);
                
            }
            else
            {
                GWflhpis hpis = new GWflhpis();
                hpis.PridejZmenuDoHistorie(dokumentFk.ixp, _zmena(dokumentFk, 3), _zmena_ktg(dokumentFk, 3), duvod.BaseValueTrimmed);

                string strEvent = string.Format("Ixp={0};Ixp_zdroj={1};", dokumentFk.ixp, dokumentFk.ixp_zdroj);
                this.SharedLogic.RaiseEvent("wfl_uda_storufk", strEvent);
            }

            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
            sb.AddKey("ixp", dokumentFk.ixp);
            sb.AddDZ((GInt16)500);
            sb.RunUpdate(this.Database, "vas.wflvdfk", true);

            var gspObj = this.CreateServer<gspg_smlwssetchgfin>();
            if (this.SharedLogic.StoredProcedureExists(gspObj.OwnerName + "." + gspObj.PackageName + "." + gspObj.ProcedureName, this.Database, false))
            {
                gspObj.SetInParams(dokumentFk.ixp, dokumentFk.ktg_typ, (GInt16)0, this.SessionInfo.IxsZmp, this.SessionInfo.IxsLpc, 0);
                gspObj.Execute();
            }

            GWflvdfkDataSet.SeznamDataTable dt = new GWflvdfkDataSet().Seznam;
            this.FillDataTable(dt, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
            foreach (var row in dt)
            {
                var hPis = new GWflhpis();
                hPis.PridejZmenuDoHistorie(row.ixp_zdroj, _zmena(dokumentFk, 3), _zmena_ktg(dokumentFk, 3), duvod.BaseValueTrimmed);
            }
            dokumentFk.aktivita = (GInt16)500;
            return dokumentFk;
        }

        public void Trans_Commit_HromadneStorno(GWflvdfkDto[] dokumentyFk, GString duvod)
        {
            foreach (var dok in dokumentyFk)
            {
                this.Trans_Commit_Storno(dok, duvod);
            }

            return;
        }

        public void Trans_Commit_NastavNaAktivni(GWflvdfkDto dokumentFk, GFinancniKontrolaUPD udajePrimarnihoDokladu)
        {
            GWflvdfkDto tmp;
            this.Trans_CheckDatZmena(dokumentFk.ixp, dokumentFk.ixp_zdroj, dokumentFk.dat_zmena, out tmp); // nevracim, jen kontroluju
            
            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
            sb.AddKey("ixp", dokumentFk.ixp);
            sb.AddDZ((GInt16)100);
            sb.RunUpdate(this.Database, "vas.wflvdfk", true);

            GString ixb = this.CreateServer<GWflElObraz>().GetIxbPisemnosti(dokumentFk.ixp, 0);
            if (ixb.IsNullOrEmptyOrWhiteSpaceValue())
                throw new GNoDataFoundException(33605101, 33600079 /* Nelze nastavit kontrolu na aktivní. Chyba při dohledání objektu. */);

            sb = new GInsertUpdateBuilder();
            sb.AddKey("ixp", dokumentFk.ixp);
            sb.AddKey("ixb", ixb);
            sb.Add("priz_ro", (GInt16)1);
            sb.RunUpdate(this.Database, "vas.wflsepx", true);

            if (new GDbTypeDictionary(udajePrimarnihoDokladu.GetValues()).Count > 0 && this.ServerContext.TestMinDbVersion("378XXX002x39", "378XXX003T08"))
            {
                sb = new GInsertUpdateBuilder();
                sb.AddKey("ixs_spd", dokumentFk.ixs_spd);
                sb.AddNotNull("ac_ag_eko", udajePrimarnihoDokladu.ac_ag);
                sb.AddNotNull("ixs_typ_eko", udajePrimarnihoDokladu.ixs_typ);
                sb.AddNotNull("ixs_esu_eko", udajePrimarnihoDokladu.ixs_esu);
                sb.AddNotNull("popis_eko", udajePrimarnihoDokladu.popis);
                sb.AddNotNull("c_mena_eko", udajePrimarnihoDokladu.c_mena);
                sb.AddNotNull("mena_eko", udajePrimarnihoDokladu.mena);
                sb.AddNotNull("c_celk_eko", udajePrimarnihoDokladu.c_celk);
                sb.AddNotNull("c_sch_eko", udajePrimarnihoDokladu.c_sch);
                sb.AddNotNull("ixp_pfk_eko", udajePrimarnihoDokladu.ixp_pfk);
                if (this.ServerContext.TestMinDbVersion("378XXX005x24", "378XXX006T10"))
                {
                    sb.AddNotNull("dat_spl_eko", udajePrimarnihoDokladu.dat_spl);
                } 
                
                sb.RunUpdate(this.Database, "vas.wflsspd", true);
            }

            GWflvdfkDataSet.SeznamDataTable dt = new GWflvdfkDataSet().Seznam;
            this.FillDataTable(dt, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
            foreach (var row in dt)
            {
                var hPis = new GWflhpis();
                hPis.PridejZmenuDoHistorie(row.ixp_zdroj, _zmena_txt(dokumentFk), _zmena(dokumentFk), _zmena_ktg(dokumentFk), 0,
                    GResources.GetResourceText(21000005, /*Kontrola {0}/{1} nastavená na aktivní po nedokončeném zpracování ({2})*/ dokumentFk.ixp, dokumentFk.rok, dokumentFk.akt_znacka.BaseValueTrimmed));
            }
        }
        public GWflvdfkDto Trans_Commit_Ukoncit(GWflvdfkDto dokumentFk, GString duvod)
        {
            GWflvdfkDto tmp;
            this.Trans_CheckDatZmena(dokumentFk.ixp, dokumentFk.ixp_zdroj, dokumentFk.dat_zmena, out tmp); // nevracim, jen kontroluju

            if (!GExtensionMethods.IsBlank(dokumentFk.ixp_zdroj_prim) && dokumentFk.ixp_zdroj_prim != dokumentFk.ixp_zdroj)
            { // detail. prim. kontrota
                this.CreateServer<GFinancniKontrola>().StornoPreneseniKontroly(dokumentFk.ixp_zdroj, dokumentFk.ixp, (GInt16)600, duvod);

                return null;
            }

            GInsertUpdateBuilder sb = new GInsertUpdateBuilder();
            sb.AddKey("ixp", dokumentFk.ixp);
            sb.AddDZ((GInt16)600);
            sb.AddDirect("dat_ukon", this.Database.DBConst.Sysdate);
            sb.RunUpdate(this.Database, "vas.wflvdfk", true);

            string strEvent = string.Format("Ixp={0};Ixp_zdroj={1};", dokumentFk.ixp, dokumentFk.ixp_zdroj);
            this.SharedLogic.RaiseEvent("wfl_uda_storufk", strEvent);


            var gspObj = this.CreateServer<gspg_smlwssetchgfin>();
            if (this.SharedLogic.StoredProcedureExists(gspObj.OwnerName + "." + gspObj.PackageName + "." + gspObj.ProcedureName, this.Database, false))
            {
                gspObj.SetInParams(dokumentFk.ixp, dokumentFk.ktg_typ, (GInt16)0, this.SessionInfo.IxsZmp, this.SessionInfo.IxsLpc, 0);
                gspObj.Execute();
            }

            GWflvdfkDataSet.SeznamDataTable dt = new GWflvdfkDataSet().Seznam;
            this.FillDataTable(dt, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
            foreach (var row in dt)
            {
                var hPis = new GWflhpis();
                hPis.PridejZmenuDoHistorie(row.ixp_zdroj, _zmena(dokumentFk, 4), _zmena_ktg(dokumentFk, 4), duvod.BaseValueTrimmed);
            }
            var historie = new GWflhpis();
            historie.PridejZmenuDoHistorie(dokumentFk.ixp, _zmena(dokumentFk, 4), _zmena_ktg(dokumentFk, 4), duvod.BaseValueTrimmed);

            dokumentFk.aktivita = (GInt16)600;
            return dokumentFk;
        }

        public void Trans_Commit_InsertIntoEpk(GWflvdfkDto dto)
        {
            GWflvdfkDto tmp;
            this.Trans_CheckDatZmena(dto.ixp, dto.ixp_zdroj, dto.dat_zmena, out tmp); // nevracim, jen kontroluju

            try
            {
                if (dto.ixs_spd != null && dto.ixs_spd.BaseValue.Length > 0)
                    this.CreateServer<GApprovalProcessService>().InsertIntoEpk(dto.ixp, dto.ixs_spd);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(33605012, 33600006 /* Dokument FK odeslán na EKO, ale došlo k chybám při import zažádání o schválení */, e);
            }
        }

        public static GInt16 GetKrgRsp(GWflvdfkDto dto)
        {
            GInt16 krg_rsp = GInt16.Null;

            switch ((short)dto.ktg_typ)
            {
                case 110:
                case 111:
                    krg_rsp = (GInt16)10;
                    break;
                case 130:
                case 131:
                    krg_rsp = (GInt16)15;
                    break;
                case 120:
                    krg_rsp = (GInt16)20;
                    break;
                case 140:
                    krg_rsp = (GInt16)25;
                    break;
                case 160:
                    krg_rsp = (GInt16)60;
                    break;
                case 170:
                    krg_rsp = (GInt16)45;
                    break;

                default:
                    krg_rsp = (GInt16)50;
                    break;
            }

            return krg_rsp;
        }
       
        /// <summary>
        /// Kontrola timestampu pri akci u kontroly planution nebo odesilani
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixp_zdroj"></param>
        /// <param name="dat_zmena"></param>
        /// <param name="dtoDB"></param>
        private void Trans_CheckDatZmena(GString ixp, GString ixp_zdroj, GDateTime dat_zmena, out GWflvdfkDto dtoDB)
        {
            GServiceReadRequest<GWflvdfkDto> rq = new GServiceReadRequest<GWflvdfkDto>()
            {
                Data = new GWflvdfkDto()
                {
                    ixp = ixp,
                    ixp_zdroj = ixp_zdroj
                }
            };

            dtoDB = Trans_Read(rq).Data;

            if (dtoDB.dat_zmena != dat_zmena)
                throw new GNonFatalException(33605011, 33600004 /* Dokument byl již změněn jiným uživatelem, načtěte si ho znovu */);
        }

        /// <summary>
        /// Kontrola licenci
        /// </summary>
        /// <param name="ktg_typ"></param>
        private void CheckLicence(GInt16 ktg_typ)
        {
            if (ktg_typ >= 110 && ktg_typ < 160 
                && !this.SharedLogic.LicencniCertifikatExists("1100", "305"))
                throw new GNonFatalException(33605004, 33600001 /* Chybí Vám certifikát k editaci operativ */);
            if (ktg_typ == 160 && !this.SharedLogic.LicencniCertifikatExists("1100", "315"))
                throw new GNonFatalException(33605005, 33600002);
            if (ktg_typ == 170 && !this.SharedLogic.LicencniCertifikatExists("1100", "338"))
                throw new GNonFatalException(33605006, 33600003);
        }

        public List<GFinancniKontrolaIxsFunCheckOutputDto> Trans_CheckDefaultFunctionsForRoles(List<GFinancniKontrolaIxsFunCheckInputDto> data)
        {
            List<GFinancniKontrolaIxsFunCheckOutputDto> res = new List<GFinancniKontrolaIxsFunCheckOutputDto>();

            foreach (GFinancniKontrolaIxsFunCheckInputDto itemIn in data)
            {
                var filterList = new GFilter<FilterGinsfun>[]
                {
                FilterEqual(FilterGinsfun.WflvsrfFilterIxsSsa, itemIn.ixs_ssa),
                FilterEqual(FilterGinsfun.WflvsrfFilterIxsSro, itemIn.ixs_sro),
                FilterEqual(FilterGinsfun.OptionalSrFilterIxsSro, itemIn.ixs_sro),
                FilterEqual(FilterGinsfun.ixs_fun, itemIn.ixs_fun),
                FilterEqual(FilterGinsfun.aktivita, (GInt16)100),
                FilterEqual(FilterGinsfun.ReferentAktivita, (GInt16)100)
                };

                if(itemIn.id_alg != null && itemIn.id_alg.BaseValueTrimmed.Length > 0)
                {
                    filterList.Add(FilterEqual(FilterGinsfun.AlgoritmusIxp, itemIn.ixp));
                    filterList.Add(FilterEqual(FilterGinsfun.EkoRok, itemIn.rok));
                    filterList.Add(FilterEqual(FilterGinsfun.Algoritmus, itemIn.id_alg));
                }

                var dt = this.CreateServer<GGinsfun>().GetData(filterList, false);

                if (dt.Count == 1)
                {
                    var itm = new GFinancniKontrolaIxsFunCheckOutputDto()
                    {
                        radek_sab = itemIn.radek_sab,
                        ixs_sro = itemIn.ixs_sro,
                        ixs_fun_komu = dt[0].ixs_fun,
                        fun_komu_rf = dt[0].nazev_rf
                    };

                    res.Add(itm);
                }
            }

            return res;
        }
        #endregion

        #region Zmeny

        private GString _zmena_txt(GWflvdfkDto dokumentFk, int typ = 0)
        {
           switch ((int)dokumentFk.ktg_typ.BaseValue)
            {
                case 160:
                    return GResources.GetResourceText(21000021); // Pokladní kniha {0}/{1} uloženo
                case 170:
                    return GResources.GetResourceText(21000031); // Pokladní kniha {0}/{1} uložena před odesláním na EKO
                default:
                    return GResources.GetResourceText(21000011); // Kontrola {0}/{1} uložena
            }
        }

        /// <summary>
        /// změna
        /// </summary>
        /// <param name="dokumentFk">Datasetrow</param>
        /// <param name="typ">změna 0-povedena, 1-stornována, 2-vraceno, 3-nastaven na aktivni, 4-ukonceno</param>
        /// <returns></returns>
        private GInt16 _zmena(GWflvdfkDto dokumentFk, int typ = 0)
        {
            return _zmena(dokumentFk.ktg_typ, typ);
        }

        /// <summary>
        /// změna
        /// </summary>
        /// <param name="ktg_typ"></param>
        /// <param name="typ">změna 0-povedena, 1-stornována, 2-vraceno, 3-nastaven na aktivni, 4-ukonceno</param>
        /// <returns></returns>
        private GInt16 _zmena(GInt16 ktg_typ, int typ = 0)
        {
            switch ((int)ktg_typ.BaseValue)
            {
                case 160:
                    return new GInt16(1490 + typ);
                case 170:
                    return new GInt16(1510 + typ);
                default:
                    return new GInt16(1470 + typ);
            }
        }

        /// <summary>
        /// změna_ktg
        /// </summary>
        /// <param name="dokumentFk">Datasetrow</param>
        /// <param name="typ">změna_ktg 0-povedena, 1-stornována, 2-vraceno, 3-nastaven na aktivni, 4-ukonceno</param>
        /// <returns></returns>
        private GInt16 _zmena_ktg(GWflvdfkDto dokumentFk, int typ = 0)
        {
            return _zmena_ktg(dokumentFk.ktg_typ, typ);
        }

        /// <summary>
        /// změna_ktg
        /// </summary>
        /// <param name="ktg_typ"></param>
        /// <param name="typ">změna_ktg 0-povedena, 1-stornována, 2-vraceno, 3-nastaven na aktivni, 4-ukonceno</param>
        /// <returns></returns>
        private GInt16 _zmena_ktg(GInt16 ktg_typ, int typ = 0)
        {
            switch ((int)ktg_typ.BaseValue)
            {
                case 160:
                    return new GInt16(1490 + typ);
                case 170:
                    return new GInt16(1510 + typ);
                default:    
                    return new GInt16(1470 + typ);
            }
        }
        #endregion

        #region List
        /// <summary>
        ///  Vytvoří where s aliasem z filtru
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder VytvorWhere(GFilter<FilterWflvdfk>[] filters)
        {
            GWhereBuilder sqlWhere = new GWhereBuilder();
            
            foreach (var filter in filters)
            {
                GWhere actWhere = new GWhere(filter);
                
                if (filter.FilterId == FilterWflvdfk.ixp)
                {
                    actWhere.Column = FK_TABLE_NAME + "." + EGWflvdfk.ixp.ToString();
                    sqlWhere.Add(actWhere);
                }
                else
                {
                    actWhere.Column = filter.FilterId.ToString();
                    sqlWhere.Add(actWhere);
                }
            }
            return sqlWhere;
        }

        #endregion

        #region Obalove metody

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GWflvdfkDto> IGFinancniKontrolaIsl.Read(GServiceReadRequest<GWflvdfkDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GWflvdfkDto> Read(GServiceReadRequest<GWflvdfkDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GWflvdfkDto> IGFinancniKontrolaIsl.List(GServiceListRequest<FilterWflvdfk> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GWflvdfkDto> List(GServiceListRequest<FilterWflvdfk> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GWflvdfkDto> IGFinancniKontrolaIsl.HromadnaKontrolaDokladu(GServiceListRequest<FilterWflvdfk> rq)
        {
            return HromadnaKontrolaDokladu(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GWflvdfkDto> HromadnaKontrolaDokladu(GServiceListRequest<FilterWflvdfk> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_HromadnaKontrolaDokladu(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GWflvdfkDto> IGFinancniKontrolaIsl.Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GWflvdfkDto> Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GServiceSaveResponse<GWflvdfkDto> result = Trans_Commit_Create(rq);
                if (newTransaction)
                    base.Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GString> IGFinancniKontrolaIsl.HromadnePodaniJednotlive(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq)
        {
            return HromadnePodaniJednotlive(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GString> HromadnePodaniJednotlive(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                List<GString> result = Trans_Commit_HromadnePodaniJednotlive(rq);
                if (newTransaction)
                    base.Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GWflvdfkDto> IGFinancniKontrolaIsl.OpravDokumentFkOld(GServiceSaveRequest<GWflvdfkDto> rq)
        {
            return OpravDokumentFkOld(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GWflvdfkDto> OpravDokumentFkOld(GServiceSaveRequest<GWflvdfkDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GServiceSaveResponse<GWflvdfkDto> result = Trans_Commit_OpravDokumentFkOld(rq);
                if (newTransaction)
                    base.Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GWflvdfkDto> IGFinancniKontrolaIsl.OpravDokumentFk(GServiceSaveRequest<GFinancniKontrolaSaveDto> rq)
        {
            return OpravDokumentFk(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GWflvdfkDto> OpravDokumentFk(GServiceSaveRequest<GFinancniKontrolaSaveDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GServiceSaveResponse<GWflvdfkDto> result = Trans_Commit_OpravDokumentFk(rq);
                if (newTransaction)
                    base.Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GWflvdfkDto IGFinancniKontrolaIsl.Storno(GWflvdfkDto dokumentFk, GString duvod)
        {
            return Storno(dokumentFk, duvod, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GWflvdfkDto Storno(GWflvdfkDto dokumentFk, GString duvod, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GWflvdfkDto result = Trans_Commit_Storno(dokumentFk, duvod);
                if (newTransaction)
                    base.Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGFinancniKontrolaIsl.HromadneStorno(GWflvdfkDto[] dokumentyFk, GString duvod)
        {
            HromadneStorno(dokumentyFk, duvod, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void HromadneStorno(GWflvdfkDto[] dokumentyFk, GString duvod, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                Trans_Commit_HromadneStorno(dokumentyFk, duvod);
                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGFinancniKontrolaIsl.NastavNaAktivni(GWflvdfkDto dokumentFk, GFinancniKontrolaUPD udajePrimarnihoDokladu)
        {
            NastavNaAktivni(dokumentFk, udajePrimarnihoDokladu, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void NastavNaAktivni(GWflvdfkDto dokumentFk, GFinancniKontrolaUPD udajePrimarnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                Trans_Commit_NastavNaAktivni(dokumentFk, udajePrimarnihoDokladu);
                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GWflvdfkDto Ukoncit(GWflvdfkDto dokumentFk, GString duvod, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GWflvdfkDto result = Trans_Commit_Ukoncit(dokumentFk, duvod);
                if (newTransaction)
                    base.Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGFinancniKontrolaIsl.InsertIntoEpk(GWflvdfkDto dto)
        {
            InsertIntoEpk(dto, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void InsertIntoEpk(GWflvdfkDto dto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                Trans_Commit_InsertIntoEpk(dto);
                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void CheckDatZmena(GString ixp, GString ixp_zdroj, GDateTime dat_zmena, out GWflvdfkDto dtoDB, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                Trans_CheckDatZmena(ixp, ixp_zdroj, dat_zmena, out dtoDB);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GFinancniKontrolaIxsFunCheckOutputDto> IGFinancniKontrolaIsl.CheckDefaultFunctionsForRoles(List<GFinancniKontrolaIxsFunCheckInputDto> data)
        {
            return CheckDefaultFunctionsForRoles(data, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GFinancniKontrolaIxsFunCheckOutputDto> CheckDefaultFunctionsForRoles(List<GFinancniKontrolaIxsFunCheckInputDto> data, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_CheckDefaultFunctionsForRoles(data);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw base.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        #endregion
    }
}
