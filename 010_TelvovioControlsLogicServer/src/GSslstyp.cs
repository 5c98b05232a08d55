namespace Telvovio.ControlsLogic.Server
{
//Generovaná třída rozhraní IGSslstyp
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Data;
using System.CodeDom.Compiler;
//using Telvovio.Ginis.DbModel.CodeGenerator.AnnotationLib; // namespace declared by no part
using Sd = Telvovio.ControlsLogic.Interface.GSslstypDataSet;
using ApplicationInterface = Telvovio.General.ApplicationInterface;
    
    public partial class GSslstyp: Telvovio.General.ApplicationServer.GAppLogic, Telvovio.ControlsLogic.Interface.IGSslstyp, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        
        /// <summary>
        /// vnitřní metoda, která verzi v transakci - není nutné používat, nemění kontext sessiony
        /// </summary>
        public Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>[] filters)
        {
            if (filters == null)
            {
                // Parametr {0} je pro application server povinny
                {
                    throw new GArgumentNullException(23400276);
                }
            }
            Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable data = new Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable();
            bool filterOblibene;
            GString vazbaNaKnihu;
            GString vazbaIxsNad;
            GString vazbaIxsPod;
            bool pouzeROZ;
            bool pouzeUCT;
            bool pouzeFUC;
            GInt16 typAg;
            bool filterDefault;
            GString select;
            GWhereBuilder builder = VytvorFiltry(filters, out filterOblibene, out vazbaNaKnihu, out vazbaIxsNad, out vazbaIxsPod, out pouzeROZ, out pouzeUCT, out pouzeFUC, out typAg, out filterDefault, out select);
            string ixp_sablony = ",'' as ixp_sablony";
            string ixs_fsk = ",'' as ixs_fsk";
            string id_ext_alt = ",'' as id_ext_alt";
            string ixs_skr = ",'' as ixs_skr";
            if ((ServerContext.TestMinDbVersion(378, 3, 18)))
            {
                ixp_sablony = ",sslstyp.ixp_sablony ";
            }
            if ((ServerContext.TestMinDbVersion(382, 2, 23, 382, 3, 7)))
            {
                ixs_fsk = ",sslstyp.ixs_fsk ";
            }
            if ((ServerContext.TestMinDbVersion("386XXX003x21", "386XXX004T01")))
            {
                id_ext_alt = ",sslstyp.id_ext_alt ";
            }
            if ((ServerContext.TestMinDbVersion(524, 3, 9)))
            {
                ixs_skr = ", sslstyp.ixs_skr as ixs_skr ";
                ixs_skr += ", (SELECT ginsskr.skar_znak FROM " +
                        "vas.ginsskr" +
                        " ginsskr WHERE ginsskr.ixs_skr = sslstyp.ixs_skr) as skar_znak ";
                ixs_skr += ", (SELECT ginsskr.skar_lhuta FROM " +
                        "vas.ginsskr" +
                        " ginsskr WHERE ginsskr.ixs_skr = sslstyp.ixs_skr) as skar_lhuta ";
                ixs_skr += ", (SELECT ginsspu.nazev FROM " +
                        "vas.ginsskr" +
                        " ginsskr, " +
                        "vas.ginsspu" +
                        " ginsspu WHERE ginsskr.ixs_skr = sslstyp.ixs_skr AND ginsskr.ixs_spu = ginsspu.ixs_spu) as nazev_spu ";
                ixs_skr += ", (SELECT ginsspu.ktg_spu FROM " +
                        "vas.ginsskr" +
                        " ginsskr, " +
                        "vas.ginsspu" +
                        " ginsspu WHERE ginsskr.ixs_skr = sslstyp.ixs_skr AND ginsskr.ixs_spu = ginsspu.ixs_spu) as ktg_spu ";
            }
            string fsSQL = "SELECT sslstyp.ixs_typ,sslstyp.nazev,sslstyp.ktg_typ," +
                    "sslstyp.st_utaj_id,(SELECT gincstu.st_utaj_id_txt FROM " +
                    "vas.gincstu" + 
                    " gincstu WHERE gincstu.st_utaj_id = sslstyp.st_utaj_id) st_utaj_id_txt," +
                    "(SELECT ginckat.ktg_typ_txt FROM " +
                    "vas.ginckat" +
                    " ginckat WHERE ginckat.ktg_typ=sslstyp.ktg_typ) ktg_typ_txt," +
                    "(SELECT ginckat.priz_dd FROM " +
                    "vas.ginckat" +
                    " ginckat WHERE ginckat.ktg_typ=sslstyp.ktg_typ) priz_dd," +
                    "sslstyp.lhuta_vyr,sslstyp.s_gen_cj,sslstyp.aktivita,sslstyp.popis,sslstyp.spis_pl,sslstyp.spis_znak,sslstyp.zakon_duvod_gdpr," +
                    "(SELECT count(*) FROM vas.szrvagt szrvagt WHERE szrvagt.ixs_typ=sslstyp.ixs_typ) szr_agenda_count" +
                    ",sslstyp.ixs_frm_gform" + 
                    ixp_sablony +
                    ixs_fsk + 
                    id_ext_alt + 
                    ixs_skr +
                    (string)select;
            fsSQL += ",sslstyp.priz_rsp";

            // Typové filtry se nahradí spojením pro integritu
            if (filterOblibene) // přidat join pro vybrání jen oblíbených agend funkce
            {
                builder.Add("sslstyp.ixs_typ=sslvtyp.ixs_typ");
                builder.Add("sslvtyp.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
                
            }
            if (!vazbaNaKnihu.IsNullOrEmpty)
            {
                GInt16 vazby = this.SelectImmediateInt16("select count(*) from vas.ginvtyk where ixp_den=? and aktivita=100", vazbaNaKnihu);
                if (vazby.BaseValue > 0)
                {
                    builder.Add("ginvtyk.ixs_typ=sslstyp.ixs_typ");
                    builder.Add("ginvtyk.ixp_den", OperatorEnum.Equals, vazbaNaKnihu);
                    builder.Add("ginvtyk.aktivita=100");
                }
                else
                {
                    //odstraň filtr - není to platný ixp dne
                    vazbaNaKnihu = GString.Null;
                }
            }
            if (!vazbaIxsNad.IsNullOrEmpty)
            {
                GInt16 vazby = this.SelectImmediateInt16("select count(*) from vas.ginvtyp where ixs_typ_nad=? and aktivita=100", vazbaIxsNad);
                if (vazby.BaseValue > 0)
                {
                    builder.Add(GWhere.Exists("SELECT 1 FROM vas.ginvtyp ginvtyp WHERE ixs_typ_nad=? AND ginvtyp.aktivita=100 AND ixs_typ_pod=sslstyp.ixs_typ", vazbaIxsNad));
                }
                else
                {
                    //odstraň filtr - není to žádnej platnej vazbaIxsNad
                    vazbaIxsNad = GString.Null;
                }
            }
            if (!vazbaIxsPod.IsNullOrEmpty)
            {
                GInt16 vazby = this.SelectImmediateInt16("select count(*) from vas.ginvtyp where ixs_typ_pod=? and aktivita=100", vazbaIxsPod);
                if (vazby.BaseValue > 0)
                {
                    builder.Add(GWhere.Exists("SELECT 1 FROM vas.ginvtyp ginvtyp WHERE ixs_typ_pod=? AND ginvtyp.aktivita=100 AND ixs_typ_nad=sslstyp.ixs_typ", vazbaIxsPod));
                }
                else
                {
                    //odstraň filtr - není to žádnej platnej vazbaIxsPod
                    vazbaIxsPod = GString.Null;
                }
            }
            if (pouzeROZ)
            {
                List<GInt16> listROZ = new List<GInt16>();
                listROZ.Add(10);
                if (Configuration.GetDatabaseParameter("ROZ_RAD_DRD13", 1) == 1)
                    listROZ.Add(13);

                if (Configuration.GetDatabaseParameter("ROZ_RAD_DRD14", 1) == 1)
                    listROZ.Add(14);

                if (Configuration.GetDatabaseParameter("ROZ_RAD_DRD24", 1) == 1)
                    listROZ.Add(24);

                if (Configuration.GetDatabaseParameter("ROZ_RAD_DRD25", 1) == 1)
                    listROZ.Add(25);

                if (Configuration.GetDatabaseParameter("ROZ_RAD_DRD30", 1) == 1)
                    listROZ.Add(30);

                if (Configuration.GetDatabaseParameter("ROZ_RAD_DRD31", 1) == 1)
                    listROZ.Add(31);

                //221646 filtrování kategorií podle parametru ROZ_RAD_ZRO
                if (Configuration.GetDatabaseParameter("ROZ_RAD_ZRO", 1) == 0)
                    builder.Add("sslstyp.ktg_typ NOT IN (1197,1198)");

                // vazba
                builder.Add("sslstyp.ktg_typ=ginckat.ktg_typ");
                if (this.SelectImmediateInt16("SELECT priz_prov FROM vas.rozsdde WHERE rok = ?", EkoParams.Rok) > (GInt16)0)
                {
                    builder.Add("sslstyp.ktg_typ IN (1100,1110,1120,1130,1140,1150,1160,1170,1180,1135,1136,1137,1138)");
                }
                
                builder.Add("ginckat.typ_ag=ekocopr.typ_ag_pri");
                builder.Add("ekocopr.typ_ag_sek=50");
                builder.Add("ekocopr.priz_ur=10");
                builder.Add("ekocopr.priz_vaz_sek>0");
                builder.Add("ekocdrd.drd=ginckat.drd");
                builder.Add("sslstyp.aktivita=100");
                builder.AddIn("ekocdrd.priz_ur", listROZ.ToArray());
            }
            if (pouzeUCT)
            {
                builder.Add("sslstyp.ktg_typ=ginckat.ktg_typ");
                builder.Add("ginckat.typ_ag=ekocopr.typ_ag_pri");
                builder.Add("ekocopr.typ_ag_sek=40");
                builder.Add("ekocopr.priz_ur=0");
                builder.Add("ekocopr.priz_vaz_sek>0");
                builder.Add("ekocdrd.drd=ginckat.drd");
                builder.Add("sslstyp.aktivita=100");
                builder.Add("ekocdrd.priz_ur=0");
            }
            if (pouzeFUC)
            {
                builder.Add("sslstyp.ktg_typ in (select ktg_typ from vas.fucckat)");
            }
            if (!typAg.IsNull)
            {
                builder.Add("sslstyp.ktg_typ = ginckat.ktg_typ");
                builder.Add("ginckat.typ_ag", OperatorEnum.Equals, typAg);
            }
            if (filterDefault)
            {
                builder.Add("sslstyp.ixs_typ = ginskat.ixs_typ_def");
                builder.Add("ginskat.aktivita = 100");
            }
            if (Configuration.GetDatabaseParameter("ssl_filtrtypstr", 0) == 1) 
            {
                // při načítání formuláře pro evidenci vynechávat protokol k dospl agend, viz. #1003684
                string snippet00 = (ServerContext.TestMinDbVersion(360, 7, 18, 360, 8, 2) ? "(sslstyp.priz_vycet = 0) OR " : "");
                // při načítání formuláře pro evidenci vynechávat agendy, na které nemá org. strom právo
                builder.Add("(" + snippet00 + "(sslstyp.ixs_typ IN (SELECT sslvtys.ixs_typ FROM vas.sslvtys sslvtys WHERE sslvtys.ixs_tre = (SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?) AND sslvtys.aktivita = 100 )))", SessionInfo.IxsSu);
            }
            string orderColumn = "sslstyp.cs_nazev";
            //pro formulář svzar
            if (filters.Contains(Telvovio.ControlsLogic.Interface.FilterSslstyp.gplus))
            {
                // přeřadit agendy podle četnosti
                orderColumn = "gplus_poradi DESC," + orderColumn;
            }            
            this.FillDataTable(data, fsSQL + " FROM vas.sslstyp sslstyp" + (filterOblibene ? ",vas.sslvtyp sslvtyp" : "") + (!vazbaNaKnihu.IsNullOrEmpty ? ",vas.ginvtyk ginvtyk" : "") + ((pouzeROZ || pouzeUCT) ? ",vas.ginckat ginckat,vas.ekocopr ekocopr,vas.ekocdrd ekocdrd" : "") + ((!typAg.IsNull && !(pouzeROZ || pouzeUCT)) ? ",vas.ginckat ginckat" : "") +
                (filterDefault ? ",vas.ginskat ginskat" : "") + " WHERE", builder, "ORDER BY " + orderColumn);
            return data;
        }

        private GWhereBuilder VytvorFiltry(GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>[] filters, out bool filterOblibene, out GString vazbaNaKnihu, out GString vazbaIxsNad, out GString vazbaIxsPod, out bool pouzeROZ, out bool pouzeUCT, out bool pouzeFUC, out GInt16 typAg, out bool filterDefault, out GString select)
        {
            GWhereBuilder builder = new GWhereBuilder();
            filterOblibene = false;
            vazbaNaKnihu = GString.Null;
            vazbaIxsNad = GString.Null;
            vazbaIxsPod = GString.Null;
            pouzeROZ = false;
            pouzeUCT = false;
            pouzeFUC = false;
            typAg = GInt16.Null;
            filterDefault = false;
            select = "";

            foreach (GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp> gFilter in filters)
            {
                GWhere where = new GWhere(gFilter);
                switch (gFilter.FilterId)
                {
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.Oblibene:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GInt16) && ((gFilter.Value as GInt16).BaseValue == 1))
                        {
                            filterOblibene = true;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.VazbaNaKnihu:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GString))
                        {
                            vazbaNaKnihu = (GString)gFilter.Value;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.PouzeROZ:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GInt16) && ((gFilter.Value as GInt16).BaseValue == 1))
                        {
                            pouzeROZ = true;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.PouzeUCT:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GInt16) && ((gFilter.Value as GInt16).BaseValue == 1))
                        {
                            pouzeUCT = true;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.PouzeFUC:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GInt16) && ((gFilter.Value as GInt16).BaseValue == 1))
                        {
                            pouzeFUC = true;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.typ_ag:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GInt16))
                        {
                            typAg = (GInt16)gFilter.Value;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.Defaultni:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GInt16) && ((gFilter.Value as GInt16).BaseValue == 1))
                        {
                            filterDefault = true;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.NadIxp:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GString))
                        {
                            vazbaIxsNad = Database.DbSelectGStringFs(21000022, $"SELECT ixs_typ FROM vas.wflspid WHERE ixp={gFilter.Value}") ?? GString.Null;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.NadTyp:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GString))
                        {
                            vazbaIxsNad = (GString)gFilter.Value;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.PodIxp:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GString))
                        {
                            vazbaIxsPod = Database.DbSelectGStringFs(21000023, $"SELECT ixs_typ FROM vas.wflspid WHERE ixp={gFilter.Value}") ?? GString.Null;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.PodTyp:
                        if ((!gFilter.IsEmpty) && (gFilter.OperatorValueList.Length == 1) && (gFilter.Value is GString))
                        {                            
                            vazbaIxsPod = (GString)gFilter.Value;
                        }
                        where.Enabled = false;
                        break;
                    case Telvovio.ControlsLogic.Interface.FilterSslstyp.gplus:
                        Telvovio.ControlsLogic.Interface.GPlusSslstyp gPlus = gFilter as Telvovio.ControlsLogic.Interface.GPlusSslstyp;
                        string sqlGPlus = null;
                        GWhereBuilder builderGPlus = new GWhereBuilder();
                        sqlGPlus = "SELECT "+ base.DbFunctions.Nvl("sum(gp.cetnost)","0")+" FROM vas.ginatdo gp";
                        foreach (GInt16 trideni in gPlus.SeznamTrideni)
                        {
                            switch ((short)trideni)
                            {
                                case 10:
                                    builderGPlus.Add("ixs_fun=?", SessionInfo.IxsFun);
                                    break;
                                case 20:
                                    builderGPlus.Add("ixs_ref=?", SessionInfo.IxsRef);
                                    break;
                                case 30:
                                    builderGPlus.Add("ixp_den=?", EkoParams.IxpDen);
                                    break;
                            }
                        }
                        builderGPlus.Add("typ_ias=?", gPlus.Typ_Ias);
                        builderGPlus.Add("typ_ag=?", SessionInfo.TypAg);
                        sqlGPlus += " WHERE " + builderGPlus.Where + " AND gp.ixs_typ=sslstyp.ixs_typ";
                        if (sqlGPlus != null)
                        {
                            switch (gPlus.CasoveRozliseni.BaseValue)
                            {
                                case 20:
                                    sqlGPlus = sqlGPlus.Replace("gp.cetnost", "gp.cetnost_mesic1+gp.cetnost_mesic2");
                                    break;
                                case 30:
                                    sqlGPlus = sqlGPlus.Replace("gp.cetnost", "gp.cetnost_mesic1+gp.cetnost_mesic2+gp.cetnost_mesic3");
                                    break;
                                case 50:
                                    sqlGPlus = sqlGPlus.Replace("gp.cetnost", "gp.cetnost_mesic1+gp.cetnost_mesic2+gp.cetnost_mesic3+gp.cetnost_mesic4+gp.cetnost_mesic5+gp.cetnost_mesic6+gp.cetnost_mesic7+gp.cetnost_mesic8+gp.cetnost_mesic9+gp.cetnost_mesic10+gp.cetnost_mesic11+gp.cetnost_mesic12");
                                    break;
                            }
                            select = ", (" + sqlGPlus + ") as gplus_poradi "; 
                        }
                        where.Enabled = false;
                        break;
                    default:
                        where.Column = "sslstyp." + gFilter.FilterId;
                        break;
                }

                builder.Add(where);
            }
            return builder;
        }

        #region Code generated by Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
        [global::System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGSslstyp.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>[] filters)
        {
            return GetData(filters, true);
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.ControlsLogic.Interface.GSslstypDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSslstyp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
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
        #endregion
    }
}
