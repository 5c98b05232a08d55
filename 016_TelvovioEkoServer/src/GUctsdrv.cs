/*
 * Serves lookups and saves for several vas accounting tables (uctsdrv, uctdtra, uctddrv and the
 * uctcsut/uctcsud code lists), and starts a register recalculation through a database procedure.
 * Each IGUctsdrv member is implemented explicitly and forwards to a public overload with
 * newTransaction set to true. Each public overload wraps the matching Trans_ method in Precti for
 * reads or Zapis for writes. Trans_ methods build SQL with GWhereBuilder or GInsertUpdateBuilder,
 * and most of them restrict rows to the current EkoParams ico and ucs. Nested calls inside a
 * Trans_ method use the default newTransaction false, so they share the outer transaction and
 * commit or roll back with it.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;
//using Telvovio.Esu.Server; // namespace declared by no part

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Calling through IGUctsdrv always opens a fresh server context. Calling a public overload
    /// directly defaults to false and reuses whatever context the caller already has open.
    /// </summary>
    public class GUctsdrv : GAppLogic, IGUctsdrv
    {
        /// <summary>
        /// Read wrapper. With newTransaction it reinitialises the server context first and calls
        /// CondDbDisconnect in finally, on success or failure, but never commits. GException passes
        /// through unchanged, and any other exception is wrapped by GetUnexpectedException. Without
        /// newTransaction, only the exception wrapping applies.
        /// </summary>
        private T Precti<T>(Func<T> akce, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return akce();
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
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Write wrapper with the same context handling as Precti. It commits after akce returns
        /// and rolls back on any exception before the finally block disconnects. Commit sits inside
        /// the try, so an exception raised by Commit itself also leads to Rollback.
        /// </summary>
        private T Zapis<T>(Func<T> akce, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                T vysledek = akce();
                if (newTransaction)
                    Commit();
                return vysledek;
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
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Adapts an Action to Func&lt;object&gt; that returns null, so void writes reuse the
        /// generic commit and rollback logic.
        /// </summary>
        private void Zapis(Action akce, bool newTransaction)
        {
            Zapis<object>(() => { akce(); return null; }, newTransaction);
        }

        GString[] IGUctsdrv.ObsahKategorie(GInt16 ktg_ueab)
        {
            return ObsahKategorie(ktg_ueab, true);
        }

        public GString[] ObsahKategorie(GInt16 ktg_ueab, bool newTransaction = false)
        {
            return Precti(() => Trans_ObsahKategorie(ktg_ueab), newTransaction);
        }

        GInt16 IGUctsdrv.KategorieProSuAu(GString uea, GString ueb)
        {
            return KategorieProSuAu(uea, ueb, true);
        }

        public GInt16 KategorieProSuAu(GString uea, GString ueb, bool newTransaction = false)
        {
            return Precti(() => Trans_KategorieProSuAu(uea, ueb), newTransaction);
        }

        GUctdtraDataSet.SeznamDataTable IGUctsdrv.UctdtraSeznam()
        {
            return UctdtraSeznam(true);
        }

        public GUctdtraDataSet.SeznamDataTable UctdtraSeznam(bool newTransaction = false)
        {
            return Precti(() => Trans_UctdtraSeznam(), newTransaction);
        }

        void IGUctsdrv.InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r)
        {
            InsertUpdateUctdtra(r, true);
        }

        public void InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r, bool newTransaction = false)
        {
            Zapis(() => Trans_Commit_InsertUpdateUctdtra(r), newTransaction);
        }

        GUctsdrvDataSet.SeznamDataTable IGUctsdrv.UctsdrvSeznam(GInt16 rokOdMax, GInt16 rokDoMin, GString uea, GString ueb)
        {
            return UctsdrvSeznam(rokOdMax, rokDoMin, uea, ueb, true);
        }

        public GUctsdrvDataSet.SeznamDataTable UctsdrvSeznam(GInt16 rokOdMax, GInt16 rokDoMin, GString uea, GString ueb, bool newTransaction = false)
        {
            return Precti(() => Trans_UctsdrvSeznam(rokOdMax, rokDoMin, uea, ueb), newTransaction);
        }

        InsertUpdate IGUctsdrv.UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            return UlozUctsdrv(datarow, akce, true);
        }

        public InsertUpdate UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce, bool newTransaction = false)
        {
            return Zapis(() => Trans_Commit_UlozUctsdrv(datarow, akce), newTransaction);
        }

        GUctddrvDataSet.SeznamDataTable IGUctsdrv.UctddrvSeznam(GFilter<FilterUctddrv>[] filters)
        {
            return UctddrvSeznam(filters, true);
        }

        public GUctddrvDataSet.SeznamDataTable UctddrvSeznam(GFilter<FilterUctddrv>[] filters, bool newTransaction = false)
        {
            return Precti(() => Trans_UctddrvSeznam(filters), newTransaction);
        }

        InsertUpdate IGUctsdrv.UlozUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {
            return UlozUctddrv(datarow, true);
        }

        public InsertUpdate UlozUctddrv(GUctddrvDataSet.SeznamRow datarow, bool newTransaction = false)
        {
            return Zapis(() => Trans_Commit_UlozUctddrv(datarow), newTransaction);
        }

        DataTable IGUctsdrv.Uctcsut()
        {
            return Uctcsut(true);
        }

        public DataTable Uctcsut(bool newTransaction = false)
        {
            return Precti(() => Trans_Uctcsut(), newTransaction);
        }

        GUctcsudDataSet.SeznamDataTable IGUctsdrv.Uctcsud(GString ixsSud)
        {
            return Uctcsud(ixsSud, true);
        }

        public GUctcsudDataSet.SeznamDataTable Uctcsud(GString ixsSud, bool newTransaction = false)
        {
            return Precti(() => Trans_Uctcsud(ixsSud), newTransaction);
        }

        void IGUctsdrv.PrepocetRegistru(bool allRows)
        {
            PrepocetRegistru(allRows, true);
        }

        public void PrepocetRegistru(bool allRows, bool newTransaction = false)
        {
            Zapis(() => Trans_Commit_PrepocetRegistru(allRows), newTransaction);
        }

        /// <summary>
        /// Has no IGUctsdrv counterpart, so the only entry is this overload, which defaults to
        /// running in the caller's transaction.
        /// </summary>
        public void NastavPriznak(GInt16 priz_stav, bool newTransaction = false)
        {
            Zapis(() => Trans_Commit_NastavPriznak(priz_stav), newTransaction);
        }

        bool IGUctsdrv.ExistujiPocatecniStavyUctdxma(GEkoParams ep)
        {
            return ExistujiPocatecniStavyUctdxma(ep, true);
        }

        public bool ExistujiPocatecniStavyUctdxma(GEkoParams ep, bool newTransaction = false)
        {
            return Precti(() => Trans_ExistujiPocatecniStavyUctdxma(ep), newTransaction);
        }

        public GString[] Trans_ObsahKategorie(GInt16 ktg_ueab)
        {
            // Only ktg_ueab is matched; no ico or ucs condition is added here.
            string sqlst = "SELECT uea FROM vas.uctsdrv WHERE ktg_ueab=?";

            DataTable dt = new DataTable();
            FillDataTable(dt, sqlst, ktg_ueab);

            // The array is sized from the row count, so an empty result gives an empty array
            // rather than null.
            GString[] sarray = new GString[dt.Rows.Count];
            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                sarray[i++] = GString.Parse(dr[0]);
            }
            return sarray;
        }

        public GInt16 Trans_KategorieProSuAu(GString uea, GString ueb)
        {
            // The value 0 is handed to each select as the value to use when no matching row is
            // found.
            GInt16 kategorieDef = new GInt16(0);
            // A null or empty ueb makes the lookup match on uea alone, whatever ueb the stored
            // rows hold.
            if (ueb.IsNullOrEmpty)
                return SelectImmediateInt16Def("SELECT ktg_ueab FROM vas.uctsdrv WHERE uea=?", kategorieDef, uea);
            return SelectImmediateInt16Def("SELECT ktg_ueab FROM vas.uctsdrv WHERE uea=? AND ueb=?", kategorieDef, uea, ueb);
        }

        public GUctdtraDataSet.SeznamDataTable Trans_UctdtraSeznam()
        {
            // Returns only rows of the current ico and ucs whose aktivita is exactly 100.
            string sqlst = "SELECT ico, ucs, uea_reg, ueb_reg, popis, aktivita FROM vas.uctdtra";

            GWhereBuilder cond = new GWhereBuilder();
            cond.Add("ico", EkoParams.Ico);
            cond.Add("ucs", EkoParams.Ucs);
            cond.Add("aktivita", new GInt16(100));

            GUctdtraDataSet.SeznamDataTable t = new GUctdtraDataSet().Seznam;

            FillDataTable(t, sqlst, cond);

            return t;
        }

        public void Trans_Commit_InsertUpdateUctdtra(GUctdtraDataSet.SeznamRow r)
        {
            GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
            ib.AddKey("ico", r.ico);
            ib.AddKey("ucs", r.ucs);
            ib.AddKey("uea_reg", r.uea_reg);
            ib.AddKey("ueb_reg", r.ueb_reg);
            ib.Add("popis", r.popis);
            // A null aktivita is stored as 100, which is the value Trans_UctdtraSeznam filters on,
            // so a row saved without aktivita appears in that list.
            ib.AddDZ(r.aktivita.IsNull ? new GInt16(100) : r.aktivita);

            // Insert or update is decided on the four AddKey columns: ico, ucs, uea_reg and
            // ueb_reg.
            ib.RunInsertOrUpdate(Database, "uctdtra", true);


        }

        public GUctsdrvDataSet.SeznamDataTable Trans_UctsdrvSeznam(GInt16 rokOdMax, GInt16 rokDoMin, GString uea, GString ueb)
        {
            GWhereBuilder cond = new GWhereBuilder();

            // kvuli vazbe s UCTDTRA
            cond.Add(" s.ico = a.ico");
            cond.Add(" s.ucs = a.ucs");
            cond.Add(" s.uea_reg = a.uea_reg");
            cond.Add(" s.ueb_reg = a.ueb_reg");
            // Rows with aktivita 900 or higher are left out of the list.
            cond.Add(" s.aktivita < 900 ");

            cond.Add("s.ico", EkoParams.Ico);
            cond.Add("s.ucs", EkoParams.Ucs);
            // The year bounds select rows whose rok_od..rok_do range overlaps the requested one.
            // For example, rokOdMax 5 and rokDoMin 3 keep a row with rok_od 4 and rok_do 6. A null
            // bound adds no condition.
            if (!rokOdMax.IsNull)
                cond.Add("s.rok_od", OperatorEnum.EqualsOrLessThan, rokOdMax);
            if (!rokDoMin.IsNull)
                cond.Add("s.rok_do", OperatorEnum.GreaterThanOrEquals, rokDoMin);
            // A null, empty or whitespace-only uea or ueb adds no filter.
            if (!uea.IsNullOrWhiteSpace)
                cond.Add("s.uea", uea);
            if (!ueb.IsNullOrWhiteSpace)
                cond.Add("s.ueb", ueb);


            // a.popis comes from the joined uctdtra row, so a uctsdrv row without a matching
            // uctdtra row on all four join columns is not returned.
            string sqlst = "SELECT s.uea, s.ueb, s.ktg_ueab, s.uea_vaz, s.ueb_vaz, s.uroven_num1, s.uroven_num2, s.uea_reg, s.ueb_reg, s.aktivita, s.dat_zmena, s.zmenu_prov, s.uex_reg, s.priz_stav, s.ico, s.ucs, s.rok_od, s.rok_do, a.popis FROM ";
            sqlst += " vas.uctsdrv s, vas.uctdtra a";

            GUctsdrvDataSet.SeznamDataTable t = new GUctsdrvDataSet().Seznam;

            FillDataTable(t, sqlst, cond, " ORDER BY s.uea, s.ueb");

            return t;
        }

        public InsertUpdate Trans_Commit_UlozUctsdrv(GUctsdrvDataSet.SeznamRow datarow, Akce akce)
        {
            // Blank or whitespace-only link and register strings are stored as NULL rather than as
            // text, and a null priz_stav becomes 0 before the builder reads the row.
            if (datarow.uea_vaz.ToString().Trim() == "")
                datarow.uea_vaz = GString.Null;
            if (datarow.ueb_vaz.ToString().Trim() == "")
                datarow.ueb_vaz = GString.Null;
            if (datarow.uea_reg.ToString().Trim() == "")
                datarow.uea_reg = GString.Null;
            if (datarow.ueb_reg.ToString().Trim() == "")
                datarow.ueb_reg = GString.Null;
            if (datarow.uex_reg.ToString().Trim() == "")
                datarow.uex_reg = GString.Null;
            if (datarow.priz_stav.IsNull)
                datarow.priz_stav = 0;

            GInsertUpdateBuilder ib = new GInsertUpdateBuilder();

            // The five key columns identify the row both for the existence check and for the
            // update.
            ib.AddKey("uea", datarow.uea);
            ib.AddKey("ueb", datarow.ueb);
            ib.AddKey("ico", datarow.ico);
            ib.AddKey("ucs", datarow.ucs);
            ib.AddKey("rok_od", datarow.rok_od);
            ib.Add("aktivita", datarow.aktivita);
            // dat_zmena is set from the database's own current-time expression instead of a bound
            // value.
            ib.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            // At aktivita 900 or above, only aktivita and dat_zmena are written beside the keys.
            // An update then leaves the other columns untouched, and an insert does not supply
            // them.
            if (datarow.aktivita < 900)
            {
                ib.Add("ktg_ueab", datarow.ktg_ueab);
                ib.Add("uea_vaz", datarow.uea_vaz);
                ib.Add("ueb_vaz", datarow.ueb_vaz);
                ib.Add("uroven_num1", datarow.uroven_num1);
                ib.Add("uroven_num2", datarow.uroven_num2);
                ib.Add("uea_reg", datarow.uea_reg);
                ib.Add("ueb_reg", datarow.ueb_reg);
                ib.Add("zmenu_prov", SessionInfo.IxsZmp);
                ib.Add("uex_reg", datarow.uex_reg);
                ib.Add("priz_stav", datarow.priz_stav);
                ib.Add("rok_do", datarow.rok_do);
            }

            // This is read before the write, so it holds the lowest aktivita of the group (same
            // ico, ucs, uea_reg, ueb_reg and rok_od) as it was before this row changed.
            GInt16 minakt = MinimalniAktivita(datarow.ico, datarow.ucs, datarow.uea_reg, datarow.ueb_reg, datarow.rok_od);

            InsertUpdate insertUpdate;
            // The key lookup decides between update and insert, and the outcome is what the method
            // returns.
            if (ib.RunSelectExistsKey(Database, "uctsdrv", true))
            {
                ib.RunUpdate(Database, "uctsdrv", true, false);
                insertUpdate = InsertUpdate.update;
            }
            else
            {
                ib.RunInsert(Database, "uctsdrv", true);
                insertUpdate = InsertUpdate.insert;
            }

            // ueb_reg falls back to the row's own ueb when its text is empty. iZrusene is included
            // so Trans_UctddrvSeznam drops its aktivita < 900 default and also returns cancelled
            // rows.
            GFilter<FilterUctddrv>[] filters = new[] { 
                new GFilter<FilterUctddrv>(FilterUctddrv.uea, datarow.uea_reg),
                new GFilter<FilterUctddrv>(FilterUctddrv.ueb, (((datarow.ueb_reg.ToString().Trim().Length == 0) ? datarow.ueb : datarow.ueb_reg)) ),
                new GFilter<FilterUctddrv>(FilterUctddrv.iZrusene, (GInt16)1)
            };

            // Runs with the default newTransaction false, so the query sees this transaction's
            // uncommitted write.
            GUctddrvDataSet.SeznamDataTable t1 = UctddrvSeznam(filters);

            // Cascades a cancellation only when the group was already fully at 900, or had no
            // rows, before the write. For example, inserting the first row of a group with
            // aktivita 900 makes MinimalniAktivita return 900, so every uctddrv row below 900 is
            // set to 900.
            if (datarow.aktivita == 900)
            {
                if (minakt == 900)
                {
                    foreach (GUctddrvDataSet.SeznamRow t in t1)
                    {
                        if (t.aktivita < 900)
                        {
                            t.aktivita = datarow.aktivita;
                            UlozUctddrv(t);
                        }
                    }
                }
            }
            else
            {

                // Applies only to updates where the group was not fully cancelled and its prior
                // minimum differs from the new value. The count runs after the update, so it
                // includes the new aktivita. Example: the prior minimum is 100, this row becomes
                // 200 and is the only row below 900; the count is 1, so the listed uctddrv rows
                // below 900 receive 200.
                if ((minakt != 900) && (minakt != datarow.aktivita) && (insertUpdate == InsertUpdate.update))
                {
                    // mozna aktivita ukolu je zmenena na hodnotu ruzni od 900
                    // a zaroven na tomtu ukolu se jedna o jediny neaktivni ukol v 
                    // hierarchii
                    // 
                    // pokud jsou stejne => jsou to vsechno ukoly zrusene
                    if (PocetNezrusenychZaznamu(datarow.ico, datarow.ucs, datarow.uea_reg, datarow.ueb_reg, datarow.rok_od) == 1)
                    {
                        // Each changed row is saved through UlozUctddrv in the current
                        // transaction, so a failure rolls back the uctsdrv write as well.
                        foreach (GUctddrvDataSet.SeznamRow t in t1)
                        {
                            if (t.aktivita < 900)
                            {
                                t.aktivita = datarow.aktivita;
                                UlozUctddrv(t);
                            }
                        }
                    }
                }

            }
            return insertUpdate;
        }

        /// <summary>
        /// Returns the lowest aktivita among uctsdrv rows sharing the given five group values.
        /// </summary>
        GInt16 MinimalniAktivita(GString ico, GString ucs, GString uea_reg, GString ueb_reg, GInt16 rok_od)
        {
            DataTable t = new DataTable();
            String sqlstMinActive = "select min(aktivita) from vas.uctsdrv where ico=? and ucs=? and uea_reg=? and ueb_reg=? and rok_od=?";
            FillDataTable(t, sqlstMinActive, ico, ucs, uea_reg, ueb_reg, rok_od);
            // An empty result or a NULL minimum is treated as a fully cancelled group (900).
            if (t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value)
                return new GInt16(900);
            else
                return GInt16.Parse(t.Rows[0][0]);
        }

        /// <summary>
        /// count(*) returns a single row even with no matches. Its cell is converted through its
        /// string form and Int32.Parse, which yields 0 when nothing matches.
        /// </summary>
        Int32 PocetNezrusenychZaznamu(GString ico, GString ucs, GString uea_reg, GString ueb_reg, GInt16 rok_od)
        {
            DataTable t = new DataTable();
            String sqlstMinActive = "select count(*) from vas.uctsdrv where ico=? and ucs=? and uea_reg=? and ueb_reg=? and rok_od=? and aktivita < 900";
            FillDataTable(t, sqlstMinActive, ico, ucs, uea_reg, ueb_reg, rok_od);
            return Int32.Parse(t.Rows[0][0].ToString());
        }

        /// <summary>
        /// Always restricted to the current EkoParams ico and ucs. Each filter adds its own
        /// condition, and a FilterUctddrv value with no case here adds nothing.
        /// </summary>
        public GUctddrvDataSet.SeznamDataTable Trans_UctddrvSeznam(GFilter<FilterUctddrv>[] filters)
        {

            GWhereBuilder cond = new GWhereBuilder();
            cond.Add("a.ico", EkoParams.Ico);
            cond.Add("a.ucs", EkoParams.Ucs);

            bool aktivita_z_filtru = false;
            foreach (GFilter<FilterUctddrv> filter in filters)
            {
                switch (filter.FilterId)
                {
                    case FilterUctddrv.uea:
                        cond.Add(new GWhere("a.uea_reg", filter));
                        break;
                    case FilterUctddrv.ueb:
                        cond.Add(new GWhere("a.ueb_reg", filter));
                        break;
                    case FilterUctddrv.druh_sud:
                        // druh_sud becomes an IN subquery on uctdsud, whose placeholders and
                        // values come from the nested builder and are passed together to the outer
                        // condition.
                        GWhereBuilder cond3 = new GWhereBuilder();
                        cond3.Add(new GWhere("druh_sud", filter));
                        cond.Add("a.ixs_sud in ( select ixs_sud from vas.uctdsud where " + cond3.WhereQM + ")", cond3.WhereValues);
                        break;
                    case FilterUctddrv.ma_default:
                        // A fixed condition: the filter's own value is not read.
                        cond.Add("a.typ_default>0 AND (a.sud_num IS NOT NULL OR a.sud_text IS NOT NULL OR a.sud_date IS NOT NULL OR a.sud_dec IS NOT NULL)");
                        break;
                    case FilterUctddrv.iZrusene:
                        // Only the presence of iZrusene matters; its value is ignored.
                        aktivita_z_filtru = true; // neni treba dat default 900 upozorneni
                        break;
                }
            }

            // defaultni upozorneni o ruseni, pokud jej uzivatel neobdrzi filtrem (pop. je na 900 !)
            if (!aktivita_z_filtru)
                cond.Add(" a.aktivita < 900 ");
            // These join conditions pull the definition columns from uctssud b and the type text
            // from uctcsut c.
            cond.Add("a.ixs_sud=b.ixs_sud");
            cond.Add("b.typ_sud=c.typ_sud");
            string sqlst;
            // When TestMinDbVersion fails, typ_default is selected as constant 0, so the result
            // keeps the same columns. count_druh_sud counts uctdsud rows for the same ixs_sud with
            // druh_sud above 0.
            sqlst = "SELECT a.ico, a.ucs, a.uea_reg, a.ueb_reg, a.ixs_sud, a.pov_sud, a.sud_num, a.sud_text, a.sud_date, a.sud_dec, a.aktivita, a.dat_zmena, a.zmenu_prov, b.zkratka, b.nazev, b.typ_sud, b.pov_sud pov_sud_def, b.aut_sud aut_sud, b.sud_rep sud_rep, c.typ_sud_txt," + (ServerContext.TestMinDbVersion(364, 7, 32, 364, 8, 9) ? " a.typ_default," : " 0 typ_default,") + " (SELECT count(*) FROM vas.uctdsud d WHERE d.ixs_sud = a.ixs_sud AND d.druh_sud > 0) count_druh_sud FROM ";
            sqlst += " vas.uctddrv a, vas.uctssud b, vas.uctcsut c WHERE"; // nesmi byt vas.uctddrv.. kvuli parsovani

            GUctddrvDataSet.SeznamDataTable t = new GUctddrvDataSet().Seznam;

            FillDataTable(t, sqlst, cond, "ORDER BY b.nazev");


            return t;
        }

        /// <summary>
        /// Insert or update is keyed on uea_reg, ueb_reg, ixs_sud, ico and ucs, and dat_zmena and
        /// zmenu_prov are refreshed on every save.
        /// </summary>
        public InsertUpdate Trans_Commit_UlozUctddrv(GUctddrvDataSet.SeznamRow datarow)
        {

            GInsertUpdateBuilder ib = new GInsertUpdateBuilder();

            // Key musi byt predevsim jako prvni (jsou nejcasteji pouzity pro podmineku), optimalizace
            ib.AddKey("uea_reg", datarow.uea_reg);
            ib.AddKey("ueb_reg", datarow.ueb_reg);
            ib.AddKey("ixs_sud", datarow.ixs_sud);
            ib.AddKey("ico", datarow.ico);
            ib.AddKey("ucs", datarow.ucs);
            ib.Add("pov_sud", datarow.pov_sud);
            ib.Add("typ_default", datarow.typ_default);
            ib.Add("sud_num", datarow.sud_num);
            ib.Add("sud_text", datarow.sud_text);
            ib.Add("sud_date", datarow.sud_date);
            ib.Add("sud_dec", datarow.sud_dec);
            ib.Add("aktivita", datarow.aktivita);
            ib.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            ib.Add("zmenu_prov", SessionInfo.IxsZmp);

            ib.RunInsertOrUpdate(Database, "uctddrv", true);

            // The result does not say which of the two operations happened, and the cascades in
            // Trans_Commit_UlozUctsdrv discard it.
            return InsertUpdate.insert; // proste tam to nechame, neresi se
        }

        public DataTable Trans_Uctcsut()
        {
            // Returns every row of the code list with no filter, as an untyped DataTable.
            string sqlst = "SELECT typ_sud, typ_sud_txt, k_v, k_s FROM ";
            sqlst += " vas.uctcsut c";

            DataTable t = new DataTable();

            FillDataTable(t, sqlst);

            return t;
        }

        public GUctcsudDataSet.SeznamDataTable Trans_Uctcsud(GString ixsSud)
        {
            GUctcsudDataSet.SeznamDataTable t = new GUctcsudDataSet().Seznam;

            // Lists the druh_sud codes linked to ixsSud through uctdsud, ordered by k_v and then
            // by code.
            FillDataTable(t, "SELECT c.druh_sud,c.druh_sud_txt FROM vas.uctcsud c, vas.uctdsud d WHERE c.druh_sud = d.druh_sud AND d.ixs_sud = ? ORDER BY k_v, c.druh_sud", ixsSud);


            return t;
        }


        /// <summary>
        /// With allRows, priz_stav is first set to 1 on every uctsdrv row within the same
        /// transaction. A negative o_sql_err raises GException and a positive one raises
        /// GNonFatalException, both before the flag is reset. When Zapis owns the transaction, the
        /// rollback then also undoes the flag set to 1.
        /// </summary>
        public void Trans_Commit_PrepocetRegistru(bool allRows)
        {
            if (allRows)
                NastavPriznak(new GInt16(1));


            gspg_eko_mk_rpz_k2 core = new gspg_eko_mk_rpz_k2(Database);
            bool autonomous = false;
            // The procedure receives the session's LogPorCislo and IxsZmp together with the
            // current EkoParams year and ico.
            core.SetInParams(SessionInfo.LogPorCislo, ComMode(autonomous), EkoParams.Rok, EkoParams.Ico, SessionInfo.IxsZmp, (GInt16)1);
            core.Execute();

            GInt32 sqlCode = core.o_sql_err;
            if (sqlCode < 0)
                throw new GException(2680006, 2680016, core.o_txt_err);
            if (sqlCode > 0)
                throw new GNonFatalException(2680007, 2680016, core.o_txt_err);

            // Reached only when o_sql_err is 0. It clears priz_stav on every row, including rows
            // that were not flagged by this call.
            NastavPriznak(new GInt16(0));
        }

        public void Trans_Commit_NastavPriznak(GInt16 priz_stav)
        {
            // The statement has no WHERE clause, so every row of vas.uctsdrv is changed, across
            // all ico and ucs values.
            Database.SQL.Execute("UPDATE vas.uctsdrv SET priz_stav = ?", priz_stav);
        }

        // Overovani, zda byl ucetni system uzavren k rozvahovemu dni nebo v obdobi pokrivajici ocekavany rozvahovy den
        // 330	Rozvaha sestavena (RU)
        // 500	Závěrka účetnictví uzavřena (Ř)
        public bool ExistujeUzavreneUcsVObdobi(GEkoParams ep)
        {
            // Unlike the other checks, this has no Precti wrapper or interface member. It queries
            // in whatever context the caller has open, and it uses the passed ep instead of
            // EkoParams.
            GWhereBuilder whb = new GWhereBuilder();
            whb.Add("ico", ep.Ico);
            whb.Add("rok", ep.Rok);
            whb.AddIn("s_uzo", new GInt16(330), new GInt16(500)); // in values!
            return SelectImmediateInt32("SELECT count(*) from vas.uctvude", whb) > 0;
        }

        // vrati true kdyz v uctdxma jsou nejake zaznamy
        public bool Trans_ExistujiPocatecniStavyUctdxma(GEkoParams ep)
        {
            // Counts uctdxma rows of the given ico and year with drd equal to 1; any such row
            // makes the result true.
            GWhereBuilder whb = new GWhereBuilder();
            whb.Add("ico", ep.Ico);
            whb.Add("rok", ep.Rok);
            whb.Add("drd", (GInt16)1);
            return SelectImmediateInt32("SELECT count(*) from vas.uctdxma", whb) > 0;
        }
    }
}
