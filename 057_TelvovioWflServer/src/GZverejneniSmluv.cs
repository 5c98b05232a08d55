/*
 * Implements server-side handling of contract publication plans and publication requests, mostly
 * by building SQL text over the vas schema and filling typed data tables. Reads return board,
 * export, plan and request lists. Some lists get extra values per row after the fill, such as a
 * publication date, a display order, an attachment flag or a type-specific priz_epk. Writes update
 * vas.wflvstz for each row the client marked with zmena = 1, and may add a history record and
 * raise a workflow event. Configuration parameters ICO_ZVE, UCS_ZVE and gin_zve_notzpv narrow both
 * plan lists in the same way.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv, IGObject, ELDENIAServerGenerator482
    {
        private ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow m_CurrPrehledRow;
        private SeznamElPrilohDataSet.SeznamDataTable m_tableEPOrig;
        private SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable m_tableEPVybrane;
        private ZpusobZverejneniDataSet.SeznamRow m_rowZZ;

        #region Zverejňování smluv
        /// <summary>
        /// Uložení nových stavů smluvních dokumentů v úložišti
        /// </summary>
        /// <param name="ixpOrig"> identifikátor žádosti o zveřejnění</param>
        [GTransactionException(23100439, 23920002, typeof(GException))]
        public GString Trans_Commit_NastavStavovyRadek(GString ixpOrig, GInt16 stav, GInt16 planZve)
        {
            // The ico/ucs pair comes from EkoParams when that context is initialized; otherwise
            // the session ICO is used and ucs stays null.
            GString ico;
            GString ucs;
            if (IsEkoInitialized)
            {
                ico = EkoParams.Ico;
                ucs = EkoParams.Ucs;
            }
            else
            {
                ico = SessionInfo.Ico;
                ucs = GString.Null;
            }

            // Nastavení nového stavu včetně ICO a UCS
            gspg_stav_zve_05 cmdZsNastavStavovyRadek = new gspg_stav_zve_05(Database);
            // Arguments are positional: log sequence number, a literal 0, the request ixp, the new
            // stav and planZve, the resolved ico/ucs, the current user's IxsZmp and a trailing 0.
            cmdZsNastavStavovyRadek.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixpOrig, stav, planZve, ico, ucs, SessionInfo.IxsZmp, 0);
            cmdZsNastavStavovyRadek.Execute();
            // The command's o_text_chyby output is returned with every '#' removed, so "#abc#"
            // comes back as "abc".
            return GString.Parse(cmdZsNastavStavovyRadek.o_text_chyby.ToString().Replace("#", ""));
        }

        /// <summary>
        /// Single-value lookup of the operation text for the given operation code; the code binds
        /// to the one '?' placeholder.
        /// </summary>
        public GString Trans_VratNazevOperace(GInt16 operace)
        {
            return GString.Parse(SelectImmediateString("SELECT operace_txt FROM vas.wflcozv where operace = ?", operace));
        }
        
        /// <summary>
        /// Reads typ_ag of the wflspid record whose ixp matches the argument.
        /// </summary>
        public GInt16 Trans_VratTypAgOrig(GString Ixp)
        {
            return GInt16.Parse(SelectImmediateInt16("Select w.typ_ag from vas.wflspid w where w.ixp = ?", Ixp));
        }

        public ExportSouboruBezDataSet.SeznamDataTable Trans_SeznamExportBez(GString ixp_orig)
        {
          
            // Lists export records for one request: wfllpub rows joined to wflsepx by ixb,
            // filtered on wflsepx.ixp and ordered newest dat_zmena first. Display texts come from
            // correlated subselects. The person text joins the trimmed nazev_ref, nazev_fun and
            // nazev_su with ", " through the SqlTrim/SqlConcat helpers, which keep the SQL
            // dialect-neutral.
            string sql = "select wfllpub.ixb as ixb\r\n" +
                                " ,(select typ_elp_txt from vas.wflctel where typ_elp = wflsepx.typ_elp) as typ_elp_txt\r\n" +
                                 " ,wfllpub.dat_zmena as datum_vyveseni\r\n" +
                                 " ,(select nazev from vas.wflsulz where ixs_ulz = wfllpub.ixs_ulz) as uloziste\r\n" +
                                 " ,(select nazev from vas.wfldulz where ixs_ulz = wfllpub.ixs_ulz and ktg_dms = wfllpub.ktg_dms) as kategorie\r\n" +
                                 " ,wfllpub.titulek as titulek\r\n" +
                                 " ,wfllpub.popis as popis\r\n" +
                                 " ,wfllpub.soubor as soubor\r\n" +
                                 " ,(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat+ SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wfllpub.zmenu_prov) AS ixs_zmp_zve_txt\r\n" +
                                 " ,wflsepx.stav_ann                  \r\n" +
                            "from\r\n" +
                                "vas.wfllpub wfllpub\r\n" +
                                "inner join vas.wflsepx wflsepx on wflsepx.ixb = wfllpub.ixb\r\n" +
                            "where\r\n" +
                                "wflsepx.ixp = ?\r\n" +
                            "order by wfllpub.dat_zmena desc";
            ExportSouboruBezDataSet.SeznamDataTable table=new ExportSouboruBezDataSet().Seznam;
            // ixp_orig binds to the single '?' in the where clause.
            FillDataTable(table, sql, ixp_orig);
            return table;
        }

        public UredniDeskaBezDataSet.SeznamDataTable Trans_SeznamUredniDeskaBez(GString ixp_orig)
        {           
            // Lists official board entries of a request whose aktivita is 100. navrhl is built
            // from ixs_zmp_ozn and vyvesil from ixs_zmp_schval, with the same three-part name
            // format used for exports.
            string sql = @"select  ixs_ulo,
                                        por_cislo, 
                                        dat_od as vyveseno_dne,
                                        dat_do as sejmuto_dne,
                                        (select s_ude_txt from vas.wflcude where s_ude = wfldude.s_ude) as stav,
                                        (select nazev from vas.wflsulz where ixs_ulz = wfldude.ixs_ulz) as deska,
                                        (select nazev from vas.wfldulz where ixs_ulz = wfldude.ixs_ulz and ktg_dms = wfldude.ktg_dms) as kategorie,
                                        nazev,
                                        popis,
                                        (SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wfldude.ixs_zmp_ozn) as navrhl,\r\n" +
                                 " (SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wfldude.ixs_zmp_schval) as vyvesil\r\n" +

                                    @"from
                                        vas.wfldude wfldude
                                    where
                                        wfldude.ixp = ?
                                        and wfldude.aktivita = 100";

            UredniDeskaBezDataSet.SeznamDataTable table = new UredniDeskaBezDataSet().Seznam;
            FillDataTable(table, sql, ixp_orig);
            return table;
        }

        public SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable Trans_SeznamSouboryUredniDeskaBez(GString ixsUlo, GInt32 poradi)
        {
            // Lists the file attachments of one board entry, ordered by udespri.poradi. The
            // attachment is matched to its wflhixb file by both ixb and ser_cislo. Because these
            // are inner joins, an attachment with no ginszmp row for zmenu_prov or no wflsepx row
            // for its ixb is left out, and several wflsepx rows for one ixb repeat the attachment.
            string sql = @"select
                        udespri.ixs_ulo,
                        udespri.por_cislo,
                        udespri.ixs_ulo_pri,
                        udespri.poznamka,
                        wflhixb.soubor,
                        wflhixb.velikost,
                        wflhixb.soubor_pri,
                        udespri.poradi,
                        udespri.ixb,
                        udespri.ser_cislo,
                        wflsepx.ixp
                from
                        vas.udespri udespri, 
                        vas.wflhixb wflhixb, 
                        vas.wflsepx wflsepx, 
                        vas.ginszmp ginszmp
                        where
                        udespri.ixs_ulo = ?
                        and udespri.por_cislo = ?
                        and udespri.aktivita = 100
                        and wflhixb.ixb = udespri.ixb
                        and wflhixb.ser_cislo = udespri.ser_cislo
                        and ginszmp.ixs_zmp = udespri.zmenu_prov
                        and wflsepx.ixb = udespri.ixb
                        order by
                        udespri.poradi
                        ";

            SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable table = new SeznamPrilohPisemnostiDataSet().SeznamPrilohPisemnosti;
            // The first argument binds to udespri.ixs_ulo and the second, poradi, binds to
            // udespri.por_cislo.
            FillDataTable(table, sql, ixsUlo, poradi);
            return table;
        }
        /// <summary>
        /// Vrací seznam plánů zveřejnění smluv
        /// </summary>
        /// <param name="filters">Filtry pro nastavení where klauzule v SQL dotazu.</param>
        public ZverejneniSmluvPlanDataSet.SeznamDataTable Trans_SeznamZverejneniSmluvPlan(params GFilter<FilterSeznamPlan>[] filters)
        {
            // The base query ends with "AND " because the configuration conditions below each end
            // in "and ", and the where builder's conditions are placed after them by
            // FillDataTable. ixs_fun_akt is read from the wflspid record of the original request.
            string sql = @"Select v.ixs_zpv,
                                       z.nazev ixs_zpv_txt,
                                       v.ixp_orig,
                                       v.plan_zve,
                                       (select n.plan_zve_txt from vas.wflcplz n where n.plan_zve = v.plan_zve) plan_zve_txt,
                                       v.stav_zpv,
                                       (select m.stav_zpv_txt from vas.wflcszp m where m.stav_zpv = v.stav_zpv) stav_zpv_txt,
                                       v.dat_zve,
                                       v.termin_zve,
                                       v.ixs_zmp_zve,   
                                       (SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = v.ixs_zmp_zve) AS ixs_zmp_zve_txt,\r\n" + @"
                                       v.dat_zmena,   
                                       v.zmenu_prov,   
                                       v.dat_mpd0,   
                                       v.id_zve,
                                       v.ixp_zve, 
                                       0 as zmena,
                                       z.ktg_zve,
                                       (select w.ixs_fun_akt from vas.wflspid w where w.ixp = v.ixp_orig) ixs_fun_akt
                                FROM vas.wflvstz v, vas.wflszpv z 
                                WHERE v.ixs_zpv = z.ixs_zpv AND ";
            
            string ico = Configuration.GetParameter("ICO_ZVE", "");
            string ucs = Configuration.GetParameter("UCS_ZVE", "");      
            // With ICO_ZVE set, only plans whose z.ico matches the trimmed value, or is null or
            // empty, are kept; single quotes are doubled. For "123" this appends " (z.ico = '123'
            // or z.ico is null or z.ico = '') and ".
            if (ico != null && ico != "")
            {
                sql = sql + " (z.ico = '" + (ico.Trim().Replace("'", "''")) + "' or z.ico is null or z.ico = '') and ";
            }
            // UCS_ZVE filters z.ucs with the same pattern as the ico condition above.
            if (ucs != null && ucs != "")
            {
                sql = sql + " (z.ucs = '" + (ucs.Trim().Replace("'", "''")) + "' or z.ucs is null or z.ucs = '') and ";
            }
            
            string ixs_zpv_ne = Configuration.GetDatabaseParameter("gin_zve_notzpv", "");
            // gin_zve_notzpv holds a comma-separated list of excluded plan codes. "A,B" becomes
            // "'A','B'" and then "z.ixs_zpv not in ('A','B') and ". Spaces around commas are kept
            // inside the quotes.
            if (ixs_zpv_ne != null && ixs_zpv_ne.Trim() != "")
            {
                ixs_zpv_ne = "'" + ixs_zpv_ne.Replace("'", "''").Replace(",", "','") + "'";
                sql = sql + " z.ixs_zpv not in (" + (ixs_zpv_ne.Trim()) + ") and ";
            }

            GWhereBuilder wb = VytvorWherePlan(filters);
            string trailer = " order by ixs_zpv_txt ";

            ZverejneniSmluvPlanDataSet.SeznamDataTable table = new ZverejneniSmluvPlanDataSet().Seznam;
            // The where builder's conditions and the order by trailer are combined with the base
            // SQL at fill time.
            FillDataTable(table, sql, wb, trailer);

            // The counter i is shared by both loops below. All other rows are numbered first in
            // fetch order, and the two specially listed codes go last. For rows fetched as A,
            // special, B the poradi values are A=0, B=1, special=2.
            int i = 0;
            string getDZSql = "Select dat_zmena, zmenu_prov from vas. wflvzve where ixp_zve = ?";
            string getZmpSql = "SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ?";

            foreach (ZverejneniSmluvPlanDataSet.SeznamRow r in table)
            {
                if ((r.ixs_zpv != "0000AWE0004O" && r.ixs_zpv != "0000AWE0005J"))
                { 
                    r.poradi = GInt16.Parse(i++);
                    // Only rows with a nonzero state, a plan other than 30, a publication request
                    // and no publication date yet take their dat_zve and person text from the
                    // request. These come from dat_zmena and zmenu_prov of its wflvzve row, and
                    // the step expects that row to exist.
                    if (r.stav_zpv != new GInt16(0) && r.plan_zve != new GInt16(30) && !r.ixp_zve.IsNullOrEmpty && r.dat_zve.IsNull && (r.ixs_zpv != "0000AWE0004O" && r.ixs_zpv != "0000AWE0005J"))
                    {
                        GDataTable dt = new GDataTable();
                        FillDataTable(dt, getDZSql, r.ixp_zve);
                        r.dat_zve = GDateTime.Parse(dt.Rows[0][0]);
                        r.ixs_zmp_zve_txt = SelectImmediateString(getZmpSql, GString.Parse(dt.Rows[0][1]));
                    }
                }
            }

            // The second pass gives the two special codes the positions after every other row.
            foreach (ZverejneniSmluvPlanDataSet.SeznamRow r in table)
            {
                if ((r.ixs_zpv == "0000AWE0004O" || r.ixs_zpv == "0000AWE0005J"))
                {
                    r.poradi = GInt16.Parse(i++);
                }
            }

            return table;
        }


        /// <summary>
        /// Vrací seznam plánů zveřejnění smluv, u nichž je třeba provést kontrolu zveřejňování automatickou opravou.
        /// </summary>
        public ZverejneniSmluvPlanDataSet.SeznamDataTable Trans_SeznamZverejneniProAutomatickouOpravu()
        {
            // Unlike the plan list, this query has a complete WHERE clause with fixed filters
            // stav_zpv = 20, s_oprava = 3, ktg_zve = 0 and aktivita = 100. The config conditions
            // below are therefore appended with a leading " and " instead of a trailing one.
            string sql = @"Select v.ixs_zpv,
                                       z.nazev ixs_zpv_txt,
                                       v.ixp_orig,
                                       v.plan_zve,
                                       (select n.plan_zve_txt from vas.wflcplz n where n.plan_zve = v.plan_zve) plan_zve_txt,
                                       v.stav_zpv,
                                       (select m.stav_zpv_txt from vas.wflcszp m where m.stav_zpv = v.stav_zpv) stav_zpv_txt,
                                       v.dat_zve,
                                       v.termin_zve,
                                       v.ixs_zmp_zve,   
                                       (SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + @" ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = v.ixs_zmp_zve) AS ixs_zmp_zve_txt,\r\n" + @"
                                       v.dat_zmena,   
                                       v.zmenu_prov,   
                                       v.dat_mpd0,   
                                       v.id_zve,
                                       v.ixp_zve, 
                                       0 as zmena,
                                       z.ktg_zve  
                                FROM vas.wflvstz v, vas.wflszpv z 
                                WHERE v.stav_zpv = 20 AND v.s_oprava = 3 AND v.ixs_zpv = z.ixs_zpv AND z.ktg_zve = 0 AND z.aktivita = 100 ";

            string ico = Configuration.GetParameter("ICO_ZVE", "");
            string ucs = Configuration.GetParameter("UCS_ZVE", "");
            if (ico != null && ico != "")
            {
                // Same ICO_ZVE rule as in the plan list, written with a leading "and".
                sql = sql + " and (z.ico = '" + (ico.Trim().Replace("'", "''")) + "' or z.ico is null or z.ico = '') ";
            }
            if (ucs != null && ucs != "")
            {
                sql = sql + " and (z.ucs = '" + (ucs.Trim().Replace("'", "''")) + "' or z.ucs is null or z.ucs = '') ";
            }

            string ixs_zpv_ne = Configuration.GetDatabaseParameter("gin_zve_notzpv", "");
            if (ixs_zpv_ne != null && ixs_zpv_ne.Trim() != "")
            {
                // Same exclusion-list conversion as in the plan list: "A,B" becomes "and z.ixs_zpv
                // not in ('A','B')".
                ixs_zpv_ne = "'" + ixs_zpv_ne.Replace("'", "''").Replace(",", "','") + "'";
                sql = sql + " and z.ixs_zpv not in (" + (ixs_zpv_ne.Trim()) + ") ";
            }

            ZverejneniSmluvPlanDataSet.SeznamDataTable table = new ZverejneniSmluvPlanDataSet().Seznam;
            // The query takes no parameters and has no where builder or order by, so rows come
            // back in database order.
            FillDataTable(table, sql);

            return table;
        }

        /// <summary>
        /// Vrací where builder z filtrů
        /// </summary>
        /// <param name="filters">Pole Filtrů</param>
        /// <returns>Wherebuilder</returns>
        private GWhereBuilder VytvorWherePlan(GFilter<FilterSeznamPlan>[] filters)
        {
            // Each filter becomes one GWhere in the builder. ixp_orig and ixs_zpv are qualified
            // with the v alias. Any other filter id uses its enum name unqualified as the column
            // name, so it must match a selected column name exactly. An empty filter array gives
            // an empty builder.
            GWhereBuilder wb = new GWhereBuilder();

            foreach (GFilter<FilterSeznamPlan> f in filters)
            {
                GWhere gw = new GWhere(f);
                switch (f.FilterId)
                {
                    case FilterSeznamPlan.ixp_orig:
                        gw.Column = "v.ixp_orig";
                        wb.Add(gw);
                        break;
                    case FilterSeznamPlan.ixs_zpv:
                        gw.Column = "v.ixs_zpv";
                        wb.Add(gw);
                        break;
                    default:
                        gw.Column = f.FilterId.ToString();
                        wb.Add(gw);
                        break;
                }
            }
            return wb;
        }

        [GTransactionException(23100440, 23920002, typeof(GException))]
        public void Trans_Commit_UlozZverejneniSmluvPlan(ZverejneniSmluvPlanDataSet.SeznamDataTable table)
        {
            // Only rows the client marked with zmena = 1 are written; both plan lists select 0 as
            // zmena. Each such row updates the vas.wflvstz row keyed by ixs_zpv and ixp_orig.
            foreach (ZverejneniSmluvPlanDataSet.SeznamRow r in table)
            {
                if (r.zmena == GInt16.Parse(1))
                {
                    GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
                    ib.AddKey("ixs_zpv", r.ixs_zpv);
                    ib.AddKey("ixp_orig", r.ixp_orig);
                    ib.Add("plan_zve", r.plan_zve);
                    ib.Add("termin_zve", r.termin_zve);
                    
                    // duvod_ne_zve is set only when a reason is given, so an empty reason leaves
                    // the stored value unchanged.
                    if (r.duvod_nezverejneni.ToString().Length != 0)
                    {
                        ib.Add("duvod_ne_zve", r.duvod_nezverejneni);
                    }
                    
                    ib.AddDZ();
                    ib.RunUpdate(Database, "vas.wflvstz", true, false);

                    // Zápis plánu zveřejnění smlouvy do historie
                    
                    if (r.duvod_nezverejneni.ToString().Length != 0)
                    {
                        new GWflhpis().PridejZmenuDoHistorie(r.ixp_orig, GString.Parse(GResources.GetResourceText(26600022)), (GInt16)1340, (GInt16)1340, new GInt16(0), r.duvod_nezverejneni, false);
                    }

                }
            }
        }

        [GTransactionException(23100441, 23920002, typeof(GException))]
        public void Trans_Commit_UlozZverejneniProtistranou(ZverejneniSmluvPlanDataSet.SeznamDataTable table)
        {
            foreach (ZverejneniSmluvPlanDataSet.SeznamRow r in table)
            {
                // Rows with zmena = 1 get stav_zpv 20, the client's dat_zve and id_zve, and the
                // current user as ixs_zmp_zve. Stav 20 is one of the conditions used by the
                // automatic-correction list above.
                if (r.zmena == GInt16.Parse(1))
                {
                    GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
                    ib.AddKey("ixs_zpv", r.ixs_zpv);
                    ib.AddKey("ixp_orig", r.ixp_orig);
                    ib.Add("plan_zve", r.plan_zve);
                    ib.Add("stav_zpv", GString.Parse("20"));
                    ib.Add("dat_zve", r.dat_zve);
                    ib.Add("id_zve", r.id_zve);
                    ib.Add("ixs_zmp_zve", SessionInfo.IxsZmp);
                    ib.AddDZ();
                    ib.RunUpdate(Database, "vas.wflvstz", true, false);

                    // Zápis plánu zveřejnění smlouvy do historie
                    new GWflhpis().PridejZmenuDoHistorie(r.ixp_orig, GString.Parse(GResources.GetResourceText(23100107)), (GInt16)1350, (GInt16)1350, new GInt16(0), r.id_zve, false);

                    // The event parameters are a semicolon-separated key=value list with Ixp_zve
                    // left empty, for example "Ixp_zve=;Ixp_orig=X;Ixs_zpv=Y;Info_text=...;".
                    // Values are inserted as they are.
                    string paramWfl = "Ixp_zve=;Ixp_orig=" + r.ixp_orig.ToString() + ";Ixs_zpv=" + r.ixs_zpv.ToString() + ";Info_text=" + GResources.GetResourceText(23100107) + ";";
                    new GSharedLogic().RaiseEvent("wfl_uda_zveok", paramWfl, false);

                }
            }
        }

        /// <summary>
        /// Vrací seznam zveřejnění smluv
        /// </summary>
        /// <param name="_ixpZve">Jednoznačný identifikátor promitnutí vnitřní věci.</param>
        public ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable SeznamZverejneniSmluv(GString _ixpZve, bool newTransaction)
        {
            // Wraps a single ixp_zve filter into an array and passes it, with the transaction
            // flag, to the overload that takes a filter array.
            List<GFilter<FilterSeznamZs>> templist = new List<GFilter<FilterSeznamZs>>();
            templist.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, _ixpZve));
            List<GFilter<FilterSeznamZs>> filters = templist;
            return SeznamZverejneniSmluv(filters.ToArray(), newTransaction);
        }

        /// <summary>
        /// Vrací seznam zveřejnění smluv
        /// </summary>
        /// <param name="filters">Filtry pro nastavení where klauzule v SQL dotazu.</param>
        public ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable Trans_SeznamZverejneniSmluv(params GFilter<FilterSeznamZs>[] filters)
        {
            // Lists publication requests. Each wflvzve row is left-joined to its wfldzve detail
            // rows, so a request without details still appears with null d columns. priz_epk
            // starts as the wflvszv value matched by plan, operation and typ_ag, and may be
            // replaced per row below.
            string sql = "Select v.ixp_orig,\r\n" +
                                       "d.ixs_zve,\r\n" +
                                       "v.ixp_zve,\r\n" +
                                       "d.ixs_zpv,\r\n" +
                                       "(select k.ktg_zve from vas.wflszpv k where k.ixs_zpv = d.ixs_zpv) ktg_zve, \r\n" +
                                       "(select n.nazev from vas.wflszpv n where n.ixs_zpv = d.ixs_zpv) ixs_zpv_txt,\r\n" +
                                       "(select max(s.ixs_fun_od) from vas.wflszps s where s.ixp = v.ixp_zve and s.ixs_spd = v.ixs_spd) ixs_fun_od,\r\n" +
                                       "(select x.s_odes_epk from vas.wflsspd x where x.ixs_spd = v.ixs_spd) s_odes_epk,\r\n" +
                                       "v.ixp_nad,\r\n" +
                                       "v.ixs_zve_nad,\r\n" +
                                       "d.operace,\r\n" +
                                       "(Select o.operace_txt from vas.wflcozv o where o.operace = d.operace) operace_txt,\r\n" +
                                       "v.stav_zadosti,\r\n" +
                                       "(Select c.stav_zadosti_txt from vas.wflcszd c where c.stav_zadosti = v.stav_zadosti) stav_zadosti_txt,\r\n" +
                                       "d.poznamka,\r\n" +
                                       "v.ixs_spd,  \r\n" +
                                       "v.predmet as predmet,\r\n" +
                                       "v.popis as predmet_popis,  \r\n" +
                                       "d.typ_ag,\r\n" +
                                       "d.stav_zve,\r\n" +
                                       "(Select c.stav_zve_txt from vas.wflcszv c where c.stav_zve = d.stav_zve) stav_zve_txt,\r\n" +
                                       "d.dat_zve,\r\n" +
                                       "d.id_zve,\r\n" +
                                       "d.ixs_zmp_zve,\r\n" +
                                       "d.ktg_dms,\r\n" +
                                       "d.dat_od,\r\n" +
                                       "d.dat_do,   \r\n" +
                                       "(Select z.priz_epk from vas.wflvszv z where z.ixs_zpv = d.ixs_zpv and z.operace = d.operace and z.typ_ag = d.typ_ag) priz_epk,\r\n" +
                                       "(Select i.typ_ag from vas.wflspid i where i.ixp = v.ixp_orig) typ_ag_orig, \r\n" +
                                       "w.dat_pod dat_podani,\r\n" +
                                       "(select f.ixs_typ from vas.wflspid f where f.ixp = v.ixp_orig) ixs_typ_orig, \r\n" +
                                       "(select s.nazev from vas.sslstyp s where s.ixs_typ = (select f.ixs_typ from vas.wflspid f where f.ixp = v.ixp_orig)) ixs_typ_orig_txt, \r\n" +
                                       "w.akt_znacka, \r\n" +
                                       "w.nazev, \r\n" +
                                       "w.ixs_fun_akt,     \r\n" +
                                       "v.dat_schval,\r\n" +
                                       "v.ixs_zmp_schval, \r\n" +
                                       "(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat+ " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = v.ixs_zmp_schval) AS ixs_zmp_schval_txt,\r\n" +
                                       "d.dat_zmena,\r\n" +
                                       "d.zmenu_prov,\r\n" +
                                       "d.ixb_eodpoved,\r\n" +
                                       "(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' "+ SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = d.zmenu_prov) AS zmenu_prov_txt,\r\n" +
                                       "d.url_zve ";

            // w is joined through the WHERE clause on w.ixp = v.ixp_zve, so a request without a
            // wflspid record is dropped. The clause ends with "AND " for the builder's conditions.
            sql += " FROM vas.wflvzve v left outer join vas.wfldzve d on v.ixp_zve =  d.ixp_zve, vas.wflspid w\r\n" +
                                "WHERE  w.ixp = v.ixp_zve AND ";

            GWhereBuilder wb = VytvorWhere(filters);
            // Only stav_zadosti sorts descending; the other keys sort ascending.
            string trailer = " order by d.dat_zve, v.ixp_zve, d.ixs_zve, ixs_zpv_txt, stav_zadosti Desc";
            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable table = new ZverejneniSmluvSeznamDataSet().ZverejneniSmluvSeznam;
            FillDataTable(table, sql, wb, trailer);

            // One GInt16 is reused as the output buffer for every priz_epk lookup in the loop.
            GInt16 priz_epk = new GInt16();
            foreach (ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow r in table)
            {
                // For requests in state 0 or 5, zakazane_el_prilohy is 1 when
                // KontrolaPovolenePrilohy returns false and 0 when it returns true. Every other
                // state gets 0 without calling the check.
                if (r.stav_zadosti == GInt16.Parse(0) || r.stav_zadosti == GInt16.Parse(5))
                {
                    r.zakazane_el_prilohy = KontrolaPovolenePrilohy(r) ? GInt16.Parse(0) : GInt16.Parse(1);
                }
                else
                {
                    r.zakazane_el_prilohy = GInt16.Parse(0);
                }

                if (r.ixs_typ_orig.IsNullOrEmpty == false)
                {
                    int count = 0;
                    // The count stays 0, so the override below is skipped, when ixp_orig is empty
                    // or the operation is null.
                    if (r.ixp_orig.IsNullOrEmpty == false && r.operace.IsNull == false)
                    {
                        count = (int)SelectImmediateInt32("SELECT count(*) FROM vas.wflvzpv v WHERE v.ixs_zpv=? AND v.operace=? AND v.ixs_typ=? AND v.aktivita = 100", r.ixs_zpv, r.operace, r.ixs_typ_orig);
                    }

                    // The type-specific priz_epk replaces the wflvszv value only when exactly one
                    // active wflvzpv row matches plan, operation and original type. With zero or
                    // several matches the earlier value is kept.
                    if (count == 1)
                    {
                        sql = "Select v.priz_epk FROM vas.wflvzpv v WHERE v.ixs_zpv=? AND v.operace=? AND v.ixs_typ=? AND v.aktivita = 100";
                        Database.SQL.SelectImmediate(sql, new IGDbType[] { r.ixs_zpv, r.operace, r.ixs_typ_orig }, new IGDbType[] { priz_epk });
                        r.priz_epk = priz_epk;
                    }
                }
            }

            return table;
        }
        #endregion
    }
}
