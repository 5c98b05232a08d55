using GAPL = Telvovio.General.ApplicationServer;
using GAPLType = Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.Esu.Interface;
using Telvovio.Eko.Interface;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using GUctsdrvDataSet = Telvovio.Eko.Interface.GUctsdrvDataSet;
using Telvovio.General.GeneratedBy;



namespace Telvovio.Eko.Server
{
    public class GUctsdrvOld : GAppLogic,
        IGUctsdrvOld, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region IGUctsdrvOld Members

        public GString[] Trans_ObsahKategorie(GInt16 ktg_ueab)
        {

            string query = "SELECT uea FROM vas.uctsdrv WHERE ktg_ueab=?";

            DataTable dt = new DataTable();
            FillDataTable(dt, query, ktg_ueab);

            GString[] uea_cleneni = new GString[dt.Rows.Count];
            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                uea_cleneni[i++] = GString.Parse(row[0]);
            }

            return uea_cleneni;
        }

        public GInt16 Trans_KategorieProSuAu(GString uea, GString ueb)
        {
            GInt16 dflt = new GInt16(0);
            if (ueb.IsNullOrEmpty)
            {
                return SelectImmediateInt16Def( "SELECT ktg_ueab FROM vas.uctsdrv WHERE uea=?", dflt, uea );
            }

            return SelectImmediateInt16Def( "SELECT ktg_ueab FROM vas.uctsdrv WHERE uea=? AND ueb=?", dflt, uea, ueb );
        }

        public GUctdtraDataSet.SeznamDataTable Trans_UctdtraSeznam()
        {
            string query = "SELECT ico, ucs, uea_reg, ueb_reg, popis, aktivita FROM vas.uctdtra";
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("ico", Telvovio.General.OperatorEnum.Equals, EkoParams.Ico);
            whereBuilder.Add("ucs", Telvovio.General.OperatorEnum.Equals, EkoParams.Ucs);
            whereBuilder.Add("aktivita", Telvovio.General.OperatorEnum.Equals, new GInt16(100));

            GUctdtraDataSet.SeznamDataTable table = new GUctdtraDataSet().Seznam;
            FillDataTable(table, query, whereBuilder);

            return table;
        }

        public void Trans_Commit_InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r)
        {
            GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();

            insertUpdateBuilder.AddKey("ico", r.ico);
            insertUpdateBuilder.AddKey("ucs", r.ucs);
            insertUpdateBuilder.AddKey("uea_reg", r.uea_reg);
            insertUpdateBuilder.AddKey("ueb_reg", r.ueb_reg);
            insertUpdateBuilder.Add("popis", r.popis);
            insertUpdateBuilder.AddDZ((r.aktivita.IsNull) ? new GInt16(100) : r.aktivita);

            insertUpdateBuilder.RunInsertOrUpdate(Database, "uctdtra", true);
        }

        public GUctsdrvDataSet.SeznamDataTable Trans_UctsdrvSeznam()
        {
            GUctsdrvDataSet.SeznamDataTable salonTable;
            GWhereBuilder wherebuilder = new GWhereBuilder();
            wherebuilder.Add(" aktivita < 900 ");

            string query = "SELECT uea, ueb, ktg_ueab, uea_vaz, ueb_vaz, uroven_num1, uroven_num2, uea_reg, ueb_reg, aktivita, dat_zmena, zmenu_prov, uex_reg, priz_stav FROM " +
                                      " vas.uctsdrv";
            salonTable = new GUctsdrvDataSet().Seznam;

            FillDataTable( salonTable, query, wherebuilder);
            return salonTable;
        }

        public InsertUpdate Trans_Commit_UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            if (datarow.uea_vaz.ToString().Trim() == "")
            {
                datarow.uea_vaz = GString.Null;
            }

            if (datarow.ueb_vaz.ToString().Trim() == "")
            {
                datarow.ueb_vaz = GString.Null;
            }

            if (datarow.uea_reg.ToString().Trim() == "")
            {
                datarow.uea_reg = GString.Null;
            }

            if (datarow.ueb_reg.ToString().Trim() == "")
            {
                datarow.ueb_reg = GString.Null;
            }

            if (datarow.uex_reg.ToString().Trim() == "")
            {
                datarow.uex_reg = GString.Null;
            }

            if (datarow.priz_stav.IsNull)
            {
                datarow.priz_stav = 0;
            }

            GInsertUpdateBuilder insertupdatebuilder = new GInsertUpdateBuilder();
            insertupdatebuilder.Add("uea", datarow.uea);
            insertupdatebuilder.Add("ueb", datarow.ueb);
            insertupdatebuilder.Add("ktg_ueab", datarow.ktg_ueab);
            insertupdatebuilder.Add("uea_vaz", datarow.uea_vaz);
            insertupdatebuilder.Add("ueb_vaz", datarow.ueb_vaz);
            insertupdatebuilder.Add("uroven_num1", datarow.uroven_num1);
            insertupdatebuilder.Add("uroven_num2", datarow.uroven_num2);
            insertupdatebuilder.Add("uea_reg", datarow.uea_reg);
            insertupdatebuilder.Add("ueb_reg", datarow.ueb_reg);
            insertupdatebuilder.Add("aktivita", datarow.aktivita);
            insertupdatebuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            insertupdatebuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
            insertupdatebuilder.Add("uex_reg", datarow.uex_reg);
            insertupdatebuilder.Add("priz_stav", datarow.priz_stav);

            GInt16 min_aktivita = MinimalniAktivita(datarow.uea_reg, datarow.ueb_reg);

            InsertUpdate typ_operace = 0;

            if (ExistenceRadkuUctsdrv(datarow, akce))
            {
                Database.SQL.Execute("UPDATE vas.uctsdrv SET " + insertupdatebuilder.UpdateSet +
                    " WHERE uea = ? and ueb =?"
                    , insertupdatebuilder.InParamsExtended(datarow.uea, datarow.ueb));
                typ_operace = InsertUpdate.update;
            }
            else
            {
                Database.SQL.Execute("INSERT INTO vas.uctsdrv " + insertupdatebuilder.Insert + " VALUES " + insertupdatebuilder.Values
                    , insertupdatebuilder.InParams);
                typ_operace = InsertUpdate.insert;
            }

            List<GFilter<FilterUctddrvOld>> filters = new List<GFilter<FilterUctddrvOld>>();
            filters.Add(new GFilter<FilterUctddrvOld>(FilterUctddrvOld.uea, datarow.uea_reg));
            filters.Add(new GFilter<FilterUctddrvOld>(FilterUctddrvOld.ueb, (datarow.ueb_reg.ToString().Trim().Length == 0) ? datarow.ueb : datarow.ueb_reg));
            filters.Add(new GFilter<FilterUctddrvOld>(FilterUctddrvOld.iZrusene, new GInt16(1)));

            GUctddrvDataSet.SeznamDataTable source = UctddrvSeznam(filters.ToArray(), false);

            //pokud je to smazáno pak smaži sudy a úč. oblasti
            if (datarow.aktivita == 900)
            {
                if (MinimalniAktivita(datarow.uea_reg, datarow.ueb_reg) == 900)
                {
                    foreach (var s in source)
                    {
                        if (s.aktivita < 900)
                        {
                            s.aktivita = datarow.aktivita;
                            UlozUctddrv(s, false);
                        }
                    }
                }
            }
            //komplikovaný případ
            //1 - pokud nemám na skladě nezrušený uctsdrv kde je uea_reg, ueb_reg, aktivita < 900 a
            //2 - pokud aktivita neodpovídá minimální aktivitě fakturačních účtů se stejnou předčíslím
            //2.5 - pokud (case defect) zatím neexistuje/není zpracován fakturační účtů se stejným předčíslím
            //pak mám smazat všechny úč. sudy pro nezrušené reg účty a nastavit stejnou aktivitu DŠ jako má trigger na uctsdrv
            else if (min_aktivita != 900 && min_aktivita != datarow.aktivita && typ_operace == InsertUpdate.update
                && PocetNezrusenychZaznamu(datarow.uea_reg, datarow.ueb_reg) == 1)
            {
                foreach (var s in source)
                {
                    if (s.aktivita < 900)
                    {
                        s.aktivita = datarow.aktivita;
                        UlozUctddrv(s, false);
                    }
                }
            }

            return typ_operace;
        }

        private GInt16 MinimalniAktivita(GString uea_reg, GString ueb_reg)
        {
            DataTable dt = new DataTable();

            string query = "select min(aktivita) from vas.uctsdrv where uea_reg=? and ueb_reg=?";

            FillDataTable(dt, query, uea_reg, ueb_reg);

            if (dt.Rows.Count == 0)
            {
                return new GInt16(900);
            }

            return GInt16.Parse(dt.Rows[0][0]);
        }
        
        private int PocetNezrusenychZaznamu(GString uea_reg, GString ueb_reg)
        {
            DataTable dt = new DataTable();

            string query = "select count(*) from vas.uctsdrv where uea_reg=? and ueb_reg=? and aktivita < 900";

            FillDataTable(dt, query, uea_reg, ueb_reg);

            return int.Parse(dt.Rows[0][0].ToString());
        }

        private bool ExistenceRadkuUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            GInt32 aktivita = SelectImmediateInt32Def("SELECT aktivita FROM vas.uctsdrv uctsdrv WHERE uea = ? and ueb = ?", -100, datarow.uea, datarow.ueb);

            bool existuje = false;

            if (aktivita >= 0)
            {
                existuje = true;
                if (aktivita < 900 && (akce == Eko.Interface.Akce.NovyRadek || akce == Eko.Interface.Akce.Kopirovat))
                {
                    throw new GNonFatalException(23400157, 28, datarow.uea, datarow.ueb);
                }
            }

            return existuje;
        }

        public GUctddrvDataSet.SeznamDataTable Trans_UctddrvSeznam(GFilter<FilterUctddrvOld>[] filters)
        {
            GWhereBuilder wherebuilder = new GWhereBuilder();
            bool filteractivity = false; 

            foreach (GFilter<FilterUctddrvOld> filter in filters)
            {
                switch (filter.FilterId)
                {
                    case FilterUctddrvOld.uea:
                        wherebuilder.Add(new GWhere("a.uea", filter));
                        break;
                    case FilterUctddrvOld.ueb:
                        wherebuilder.Add(new GWhere("a.ueb", filter));
                        break;
                    case FilterUctddrvOld.druh_sud:
                        GWhereBuilder druhsudwherebuilder = new GWhereBuilder();
                        druhsudwherebuilder.Add( new GWhere( "druh_sud", filter) );
                        wherebuilder.Add("a.ixs_sud in ( select ixs_sud from vas.uctdsud where " + druhsudwherebuilder.WhereQM + ")" ,druhsudwherebuilder.WhereValues );
                        break;
                    case FilterUctddrvOld.ma_default:
                        wherebuilder.Add("a.typ_default>0 AND (a.sud_num IS NOT NULL OR a.sud_text IS NOT NULL OR a.sud_date IS NOT NULL OR a.sud_dec IS NOT NULL)");
                        break;
                    case FilterUctddrvOld.iZrusene:
                        filteractivity = true;
                        break;
                    default:
                        break;
                }
            }

            if (!filteractivity) 
            {
                wherebuilder.Add(" a.aktivita < 900 ");
            }

            wherebuilder.Add("a.ixs_sud=b.ixs_sud");
            wherebuilder.Add("b.typ_sud=c.typ_sud");

            string girString =
"SELECT " +
"   a.uea," +
"   a.ueb," +
"   a.ixs_sud," +
"   a.pov_sud," +
"   a.sud_num," +
"   a.sud_text," +
"   a.sud_date," +
"   a.sud_dec," +
"   a.aktivita," +
"   a.dat_zmena," +
"   a.zmenu_prov," +
"   b.zkratka," +
"   b.nazev," +
"   b.typ_sud," +
"   b.pov_sud pov_sud_def," +
"   b.aut_sud aut_sud," +
"   b.sud_rep sud_rep," +
"   c.typ_sud_txt," +
$"  {(ServerContext.TestMinDbVersion(364, 7, 32, 364, 8, 9) ? " a.typ_default," : " 0 typ_default,")}" +
"   (SELECT count(*) FROM vas.uctdsud d WHERE d.ixs_sud = a.ixs_sud AND d.druh_sud > 0) count_druh_sud " +
"FROM " +
"   vas.uctddrv a, vas.uctssud b, vas.uctcsut c " +
"WHERE";
            string query = girString;

            GUctddrvDataSet.SeznamDataTable uctddrv_table;

            uctddrv_table = new GUctddrvDataSet().Seznam;
            FillDataTable((DataTable)uctddrv_table, query, wherebuilder, "ORDER BY b.nazev");

            return uctddrv_table;
        }

        public InsertUpdate Trans_Commit_UlozUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {
            GInsertUpdateBuilder insertupdatebuilder = new GInsertUpdateBuilder();
            insertupdatebuilder.Add("uea", datarow.uea);
            insertupdatebuilder.Add("ueb", datarow.ueb);
            insertupdatebuilder.Add("ixs_sud", datarow.ixs_sud);
            insertupdatebuilder.Add("pov_sud", datarow.pov_sud);
            insertupdatebuilder.Add("typ_default", datarow.typ_default);
            insertupdatebuilder.Add("sud_num", datarow.sud_num);
            insertupdatebuilder.Add("sud_text", datarow.sud_text);
            insertupdatebuilder.Add("sud_date", datarow.sud_date);
            insertupdatebuilder.Add("sud_dec", datarow.sud_dec);
            insertupdatebuilder.Add("aktivita", datarow.aktivita);
            insertupdatebuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            insertupdatebuilder.Add("zmenu_prov", SessionInfo.IxsZmp);

            if (ExistenceRadkuUctddrv(datarow))
            {
                Database.SQL.Execute("UPDATE vas.uctddrv SET " + insertupdatebuilder.UpdateSet +
                    " WHERE uea = ? and ueb =? and ixs_sud = ?"
                    , insertupdatebuilder.InParamsExtended(datarow.uea, datarow.ueb, datarow.ixs_sud));
                return InsertUpdate.update;
            }

            Database.SQL.Execute("INSERT INTO vas.uctddrv " + insertupdatebuilder.Insert + " VALUES " + insertupdatebuilder.Values
                , insertupdatebuilder.InParams);
            return InsertUpdate.insert;
        }

        private bool ExistenceRadkuUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {
            GInt16 cnt = SelectImmediateInt16Def( "SELECT count(*) FROM vas.uctddrv uctddrv WHERE uea = ? and ueb = ? and ixs_sud = ?", 0, datarow.uea, datarow.ueb, datarow.ixs_sud);

            bool existuje = false;

            if (cnt>0)
            {
                existuje = true;
            }

            return existuje;
        }

        public DataTable Trans_Uctcsut()
        {
            string query = "SELECT typ_sud, typ_sud_txt, k_v, k_s FROM " +
                                      " vas.uctcsut c";
            DataTable druhu_sudu = new DataTable();

            FillDataTable(druhu_sudu, query);
            return druhu_sudu;
        }

        public GUctcsudDataSet.SeznamDataTable Trans_Uctcsud(GString ixsSud)
        {
            GUctcsudDataSet.SeznamDataTable uctcsud_table;

            uctcsud_table = new GUctcsudDataSet().Seznam;
            FillDataTable((DataTable)uctcsud_table,
"SELECT c.druh_sud,c.druh_sud_txt FROM vas.uctcsud c, vas.uctdsud d WHERE c.druh_sud = d.druh_sud AND d.ixs_sud = ? ORDER BY k_v, c.druh_sud", ixsSud);

            return uctcsud_table;
        }

        public void Trans_Commit_PrepocetRegistru(bool allRows)
        {
            if (allRows)
            {
                NastavPriznak(1);
            }

            gspg_eko_mk_rpz_k2 prepocetRegistru = new gspg_eko_mk_rpz_k2(this.Database);

            bool prubeh_potvrzen = false;

            prepocetRegistru.SetInParams(SessionInfo.LogPorCislo, ComMode(prubeh_potvrzen), EkoParams.Rok, EkoParams.Ico, SessionInfo.IxsZmp, 1);

            prepocetRegistru.Execute();

            GInt32 o_sql_err = prepocetRegistru.o_sql_err;

            if (o_sql_err < 0)
            {
                throw new GException(2680023, 2680016, prepocetRegistru.o_txt_err);
            }
            else if (o_sql_err > 0)
            {
                throw new GNonFatalException(2680024, 2680016, prepocetRegistru.o_txt_err);
            }

            NastavPriznak(0);
        }

        public void Trans_Commit_NastavPriznak(GInt16 priz_stav)
        {
            string query = "UPDATE vas.uctsdrv SET priz_stav = ?";

            Database.SQL.Execute(query, new IGDbType[] { priz_stav });
        }

        public bool ExistujeUzavreneUcsVObdobi(GEkoParams ep)
        {
            GWhereBuilder wherebuilder = new GWhereBuilder();
            wherebuilder.Add("ico", OperatorEnum.Equals, ep.Ico);
            wherebuilder.Add("rok", OperatorEnum.Equals, ep.Rok);
            wherebuilder.AddIn("s_uzo", new GInt16(330), new GInt16(500));
            return SelectImmediateInt32("SELECT count(*) from vas.uctvude", wherebuilder) > 0;
        }

        public bool Trans_ExistujiPocatecniStavyUctdxma(GEkoParams ep)
        {
            GWhereBuilder wherebuilder = new GWhereBuilder();
            wherebuilder.Add("ico", OperatorEnum.Equals, ep.Ico);
            wherebuilder.Add("rok", OperatorEnum.Equals, ep.Rok);
            wherebuilder.Add("drd", OperatorEnum.Equals, new GInt16(1));
            return SelectImmediateInt32("SELECT count(*) from vas.uctdxma", wherebuilder) > 0;
        }
        
        #endregion

        #region IGUctsdrvInterface Members

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GString[] IGUctsdrvOld.ObsahKategorie(GInt16 ktg_ueab)
        {
            return ((GUctsdrvOld)this).ObsahKategorie(ktg_ueab, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GString[] ObsahKategorie(GInt16 ktg_ueab, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_ObsahKategorie(ktg_ueab);
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GInt16 IGUctsdrvOld.KategorieProSuAu(GString uea, GString ueb)
        {
            return ((GUctsdrvOld)this).KategorieProSuAu(uea, ueb, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GInt16 KategorieProSuAu(GString uea, GString ueb, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_KategorieProSuAu(uea, ueb);
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GUctdtraDataSet.SeznamDataTable IGUctsdrvOld.UctdtraSeznam()
        {
            return ((GUctsdrvOld)this).UctdtraSeznam(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GUctdtraDataSet.SeznamDataTable UctdtraSeznam(System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_UctdtraSeznam();
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGUctsdrvOld.InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r)
        {
            ((GUctsdrvOld)this).InsertUpdateUctdtra(r, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_InsertUpdateUctdtra(r);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GUctsdrvDataSet.SeznamDataTable IGUctsdrvOld.UctsdrvSeznam()
        {
            return ((GUctsdrvOld)this).UctsdrvSeznam(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GUctsdrvDataSet.SeznamDataTable UctsdrvSeznam(System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_UctsdrvSeznam();
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        InsertUpdate IGUctsdrvOld.UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            return ((GUctsdrvOld)this).UlozUctsdrv(datarow, akce, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public InsertUpdate UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                var __ref__ret = this.Trans_Commit_UlozUctsdrv(datarow, akce);
                if (newTransaction)
                {
                    this.Commit();
                }
                return __ref__ret;
            }
            catch (GException __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GUctddrvDataSet.SeznamDataTable IGUctsdrvOld.UctddrvSeznam(GFilter<FilterUctddrvOld>[] filters)
        {
            return ((GUctsdrvOld)this).UctddrvSeznam(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GUctddrvDataSet.SeznamDataTable UctddrvSeznam(GFilter<FilterUctddrvOld>[] filters, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_UctddrvSeznam(filters);
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        InsertUpdate IGUctsdrvOld.UlozUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {
            return ((GUctsdrvOld)this).UlozUctddrv(datarow, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public InsertUpdate UlozUctddrv(GUctddrvDataSet.SeznamRow datarow, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                var __ref__ret = this.Trans_Commit_UlozUctddrv(datarow);
                if (newTransaction)
                {
                    this.Commit();
                }
                return __ref__ret;
            }
            catch (GException __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        DataTable IGUctsdrvOld.Uctcsut()
        {
            return ((GUctsdrvOld)this).Uctcsut(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public DataTable Uctcsut(System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_Uctcsut();
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GUctcsudDataSet.SeznamDataTable IGUctsdrvOld.Uctcsud(GString ixsSud)
        {
            return ((GUctsdrvOld)this).Uctcsud(ixsSud, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GUctcsudDataSet.SeznamDataTable Uctcsud(GString ixsSud, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_Uctcsud(ixsSud);
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGUctsdrvOld.PrepocetRegistru(System.Boolean allRows)
        {
            ((GUctsdrvOld)this).PrepocetRegistru(allRows, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void PrepocetRegistru(System.Boolean allRows, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_PrepocetRegistru(allRows);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void NastavPriznak(GInt16 priz_stav, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_Commit_NastavPriznak(priz_stav);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (System.Exception __ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        System.Boolean IGUctsdrvOld.ExistujiPocatecniStavyUctdxma(GEkoParams ep)
        {
            return ((GUctsdrvOld)this).ExistujiPocatecniStavyUctdxma(ep, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public System.Boolean ExistujiPocatecniStavyUctdxma(GEkoParams ep, System.Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_ExistujiPocatecniStavyUctdxma(ep);
            }
            catch (GException __ex)
            {
                throw;
            }
            catch (System.Exception __ex)
            {
                throw this.GetUnexpectedException(__ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        #endregion

    }
}
