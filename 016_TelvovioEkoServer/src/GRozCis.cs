/*
 * Reads and maintains header rows in vas.ekosrci, their yearly value rows in vas.ekodrci, and the
 * related rows in vas.ekovrcr, vas.ekovrcc and vas.ekovrcp. Every public operation has two parts:
 * a Trans_ method that works inside the current context, and a wrapper. When newTransaction is
 * true, the wrapper reinitializes the server context, commits or rolls back writes, and
 * disconnects at the end. Synchronization ties the pieces together: it snapshots the current
 * values, optionally deactivates them, and loads new rows from a supplied table or from stored SQL
 * templates. It then normalizes and writes them through NaplnCiselnik, compares them with the
 * snapshot to set change flags, and saves the header. Nested calls use the default false, so they
 * share the outer transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.ServiceModel;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Every IGRozCis member is implemented explicitly and forwards to a public overload with
    /// newTransaction set to true. Calls made from inside the class use the default false, so
    /// nested reads and writes run in the caller's context and one commit or rollback covers them
    /// all.
    /// </summary>
    public class GRozCis : GEkoBaseAppLogic, IGRozCis
    {
        #region Ciselniky
        /// <summary>
        /// Returns the header rows of one ico whose aktivita is below 900, each joined to its
        /// ginszmp and ekoctrc rows for nazev_ref and typ_rci_txt, sorted by nazev. Unless one of
        /// the two database parameters checked below is "A", the result is further limited to
        /// headers that have an ekovrcp row for the session's function, and prava_rci is added as a
        /// column.
        /// </summary>
        public GEkosrciDataSet.SeznamDataTable Trans_LoadCiselniky(GString ico, GInt16 maxDelka)
        {
            GString sessionFUN; // pokud je právo pro vše, projeví se rovnou ve SQL
            
            // vybrat jen ty číselníky, které nejsou zrušeny anebo vazebné na rozvrh
            GEkosrciDataSet.SeznamDataTable dt = new GEkosrciDataSet().Seznam;
            // Collects the conditions for the WHERE that ends each select below; join conditions
            // are added as raw text, compared values through an operator.
            GWhereBuilder whereAnd = new GWhereBuilder();

            whereAnd.Add("e.ico", OperatorEnum.Equals, ico);
            // Rows with aktivita 900 or above are left out; the same cut-off is used by the value,
            // year, branch and rights queries in this class.
            whereAnd.Add("e.aktivita", OperatorEnum.LessThan, (GInt16)900);
            // These two join conditions are always present, so the WHERE that closes either select
            // never stays empty.
            whereAnd.Add("e.zmenu_prov = g.ixs_zmp");
            whereAnd.Add("e.typ_rci = c.typ_rci");

            // Both a null reference and a GInt16 holding null skip the length filter; with
            // maxDelka 8 only headers whose delka is 8 or less remain.
            if (maxDelka != null && !maxDelka.IsNull)
            {
                whereAnd.Add("e.delka", OperatorEnum.EqualsOrLessThan, maxDelka);
            }

            string sqlSelect = "";

            // Taken from the session here and used only by the restricted branch below.
            sessionFUN = SessionInfo.IxsFun;

            // zjisti se, jestli jsou omezena práva na číselníky pro vykazovací jednotky a pro rozvrhy
            string rozvrh = Configuration.GetDatabaseParameter("uct_rzv_ins", "").ToUpper();
            // Both parameters fall back to an empty string when missing, and ToUpper makes a
            // lowercase "a" count the same as "A".
            string ciselnik = Configuration.GetDatabaseParameter("roz_rzv_ins", "").ToUpper();

            // Rights are applied only when neither parameter is "A". For example, with uct_rzv_ins
            // "A" and roz_rzv_ins anything else, the unrestricted select is used and every
            // matching header is returned.
            if (rozvrh != "A" && ciselnik != "A")
            {
                // Joining ekovrcp on the header key and the session's ixs_fun drops every header
                // that has no rights row for that function.
                whereAnd.Add("e.ixs_rci = p.ixs_rci");
                whereAnd.Add("p.ixs_fun", OperatorEnum.Equals, sessionFUN);
                // Same column list as the other branch plus p.prava_rci; the text ends with WHERE
                // so the builder's conditions have to follow it.
                sqlSelect = "SELECT e.ixs_rci, e.nazev, e.ico, e.typ_rci, e.s_akt_rzv, e.dat_akt_rzv, e.dat_synch_sc, e.aktivita, e.dat_zmena, e.zmenu_prov, e.typ_synch, e.delka, e.zarovnani, g.nazev_ref, c.typ_rci_txt, p.prava_rci FROM vas.ekosrci e, vas.ginszmp g, vas.ekoctrc c, vas.ekovrcp p WHERE";
            }
            else
            {
                sqlSelect = "SELECT e.ixs_rci, e.nazev, e.ico, e.typ_rci, e.s_akt_rzv, e.dat_akt_rzv, e.dat_synch_sc, e.aktivita, e.dat_zmena, e.zmenu_prov, e.typ_synch, e.delka, e.zarovnani, g.nazev_ref, c.typ_rci_txt FROM vas.ekosrci e, vas.ginszmp g, vas.ekoctrc c WHERE";
            }

            FillDataTable(dt, sqlSelect, whereAnd, " ORDER BY nazev");

            return dt;
        }

        /// <summary>
        /// Saves one header row by insert-or-update on ixs_rci, writing every listed column from
        /// the row. A row with an empty key first gets a new one from GenerateIxx("ekorrci"), which
        /// is stored back into the row, so after the call the caller's row carries the key it was
        /// saved under. aktivita goes through AddDZ rather than Add.
        /// </summary>
        public void Trans_Commit_InsertUpdateCiselnik(GEkosrciDataSet.SeznamRow ciselnik)
        {
            if (ciselnik.ixs_rci.IsNullOrEmpty)
            {
                ciselnik.ixs_rci = GenerateIxx("ekorrci");
            }

            GInsertUpdateBuilder cmd = new GInsertUpdateBuilder();
            cmd.AddKey("ixs_rci", ciselnik.ixs_rci);
            cmd.Add("nazev", ciselnik.nazev);
            cmd.Add("ico", ciselnik.ico);
            cmd.Add("typ_rci", ciselnik.typ_rci);
            cmd.Add("s_akt_rzv", ciselnik.s_akt_rzv);
            cmd.Add("dat_akt_rzv", ciselnik.dat_akt_rzv);
            cmd.Add("dat_synch_sc", ciselnik.dat_synch_sc);
            cmd.Add("typ_synch", ciselnik.typ_synch);
            cmd.Add("delka", ciselnik.delka);
            cmd.Add("zarovnani", ciselnik.zarovnani);
            cmd.AddDZ(ciselnik.aktivita);

            cmd.RunInsertOrUpdate(this.Database, "vas.ekosrci", true);
        }

        /// <summary>
        /// Loads the value rows of one header for one year from vas.ekodrci, joined to ginszmp for
        /// nazev_ref. With vcetneZrusenych false, only rows with aktivita below 900 come back; with
        /// true, rows whose s_akt_rzv is 3 are included as well, whatever their aktivita. No ORDER
        /// BY is given, so the row order is whatever the database returns.
        /// </summary>
        public GEkodrciDataSet.SeznamDataTable Trans_NactiHodnotyCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, bool vcetneZrusenych)
        {
            try
            {
                GEkodrciDataSet.SeznamDataTable dt = new GEkodrciDataSet().Seznam;
                GWhereBuilder whereAnd = new GWhereBuilder();

                whereAnd.Add("e.ixs_rci", OperatorEnum.Equals, ciselnik.ixs_rci);
                whereAnd.Add("e.rok", OperatorEnum.Equals, rok);

                if (vcetneZrusenych)
                {
                    // Example: a value with aktivita 900 and s_akt_rzv 3 passes this OR, while one
                    // with aktivita 900 and s_akt_rzv 0 does not.
                    whereAnd.AddOr(new GWhere("e.aktivita < 900"), new GWhere("e.s_akt_rzv = 3"));
                }
                else
                {
                    whereAnd.Add("e.aktivita", OperatorEnum.LessThan, (GInt16)900);
                }
                whereAnd.Add("e.zmenu_prov = g.ixs_zmp");

                string str_sql = " select e.ixs_rci, e.rok, e.uete_prc, e.zkratka_prc, e.nazev_prc, e.s_akt_rzv, e.dat_akt_rzv, e.dat_synch_sc, e.aktivita, e.dat_zmena, g.nazev_ref from vas.ekodrci e, vas.ginszmp g";

                FillDataTable(dt, str_sql, whereAnd);
                return dt;
            }
            catch (Exception ex)
            {
                // Every failure, including a GException thrown inside, is replaced by a new
                // GException with these two codes, with the original exception passed along.
                throw new GException(2680014, 2680022, ex);
            }
        }

        /// <summary>
        /// Changes only values of this header and year whose aktivita is exactly 300: they get the
        /// given aktivita and s_akt_rzv reset to 0, and values in any other state are left as they
        /// are. The placeholders are bound in order: aktivita, ixs_rci, rok.
        /// </summary>
        public void Trans_Commit_AktivujVsechnyHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GInt16 aktivita)
        {
            Database.SQL.Execute("UPDATE vas.ekodrci SET aktivita = ?, s_akt_rzv = 0 WHERE ixs_rci = ? AND rok = ? AND aktivita = 300", aktivita, ciselnik.ixs_rci, rok);
        }

        /// <summary>
        /// Refreshes the values of one header and then the header itself, and the steps must run in
        /// this order. The current values are captured, an optional wipe deactivates them, and the
        /// new rows are written through NaplnCiselnik. Then NastavPriznakySAktRzv compares the
        /// stored result with the capture to set per-value flags before the header's s_akt_rzv and
        /// dat_synch_sc are saved.
        /// </summary>
        public void Trans_Commit_SynchronizujCiselnik(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GEkodrciDataSet.SeznamDataTable excelData)
        {
            string ixsRCI = (string)ciselnik.ixs_rci;
            GEkocrcc defHodnoty = new GEkocrcc();
            // The snapshot has to be taken before the wipe below. Afterwards every value has
            // aktivita 900, and this read, which keeps only aktivita below 900, would return
            // nothing to compare against. It reads the year in EkoParams.Rok.
            GEkodrciDataSet.SeznamDataTable hodnotyOld = NactiHodnotyCiselniku(ciselnik, EkoParams.Rok, false);
            // With typ_synch 1, every value is first set to aktivita 900. Values that arrive again
            // are revived, because UpravaDataTable sets aktivita 100 before they are written under
            // the same key, and the rest stay at 900. Example: stored codes A, B, C and incoming
            // A, C leave B at 900, and NastavPriznakySAktRzv later marks B as removed.
            bool promazat = (ciselnik.typ_synch == 1);

            if (promazat)
            {
                this.Database.SQL.Execute("UPDATE vas.ekodrci SET aktivita = 900, s_akt_rzv = 0 WHERE ixs_rci = ? AND rok = ?", ciselnik.ixs_rci, rok);
            }

            if (excelData != null)
            {
                // synchronizace z excelu
                UpravaDataTable(excelData, (string)ciselnik.ixs_rci);
                // Runs with newTransaction false, so these writes belong to the current
                // transaction and are rolled back with everything else on failure.
                NaplnCiselnik(excelData, ciselnik);
            }
            else
            {
                // synchronizace z db
                using (GEkovrccDataSet.SeznamDataTable sci = SeznamNavazanychSynchCis(ixsRCI))
                {
                    // Only links whose aktivita is Povolena and whose year range covers
                    // EkoParams.Rok are listed, and the using block disposes the list after the
                    // loop. Each link's rows are normalized and written before the next link runs,
                    // so a code delivered by two links ends with the later link's values.
                    foreach (GEkovrccDataSet.SeznamRow vazby in sci)
                    {
                        GEkocrccDataSet.SeznamRow sync = null;
                        GEkocrccDataSet.SeznamDataTable db_sync;

                        // zjisti definici synchronizace pro konkrétní číselník
                        List<GFilter<FilterEkocrcc>> filtry = new List<GFilter<FilterEkocrcc>>();

                        filtry.Add(new GFilter<FilterEkocrcc>(FilterEkocrcc.id_sci, vazby.id_sci));
                        GFilter<FilterEkocrcc>[] poleFiltru = filtry.ToArray();

                        // The definition is looked up by the link's id_sci; when several rows
                        // match, only the first one is used.
                        db_sync = defHodnoty.GetData(poleFiltru, false);

                        if (db_sync.Count > 0)
                            sync = db_sync[0];

                        // The definition's sql_string is filled in with the link's option values
                        // and the current parameters, then executed as the select for this link.
                        string sql = SestavSelect(sync, vazby);
                        GEkodrciDataSet.SeznamDataTable vysledekSynch = new GEkodrciDataSet().Seznam;

                        FillDataTable(vysledekSynch, sql);
                        UpravaDataTable(vysledekSynch, (string)ciselnik.ixs_rci);
                        NaplnCiselnik(vysledekSynch, ciselnik);
                    }
                }
            }

            // Passing excelData != null as bPrepsatZkratku lets abbreviations from an imported
            // table replace stored ones, while a database synchronization keeps the stored
            // abbreviations. The header's s_akt_rzv becomes the GInt16 form of true when any value
            // was added or changed, otherwise of false.
            if (NastavPriznakySAktRzv(ciselnik, hodnotyOld, promazat, excelData != null))
                ciselnik.s_akt_rzv = (GInt16)(GBoolean)true;
            else
                ciselnik.s_akt_rzv = (GInt16)(GBoolean)false;

            // Uses the server's local clock; the header is then saved with newTransaction false,
            // inside the same transaction.
            ciselnik.dat_synch_sc = new GDateTime(DateTime.Now);
            InsertUpdateCiselnik(ciselnik);
        }

        /// <summary>
        /// Normalizes incoming rows in place before they are written. It trims uete_prc,
        /// zkratka_prc and nazev_prc, and cuts nazev_prc to 254 characters. It also stamps every
        /// row with the given header key, aktivita 100 and the year EkoParams.Rok, whatever those
        /// fields held.
        /// </summary>
        private void UpravaDataTable(GEkodrciDataSet.SeznamDataTable hodnoty, string ixsRci)
        {
            foreach (GEkodrciDataSet.SeznamRow hodnota in hodnoty)
            {
                // originální hodnoty z ERP
                GString nazev_prc_o = hodnota.nazev_prc.Trimmed;

                // ořezání názvu na maximální povolenou délku
                string nazev_prc = (string)nazev_prc_o;

                // Example: a 300-character name keeps its first 254 characters;
                // Trans_Commit_InsertUpdateHodnotyCiselniku later cuts it again to 250 when
                // writing.
                if (nazev_prc.Length > 254)
                {
                    nazev_prc = nazev_prc.Substring(0, 254);
                }

                hodnota.nazev_prc = (GString)nazev_prc;
                hodnota.uete_prc = hodnota.uete_prc.Trimmed;
                hodnota.zkratka_prc = hodnota.zkratka_prc.Trimmed;
                hodnota.aktivita = (GInt16)100;
                hodnota.ixs_rci = (GString)ixsRci;
                hodnota.rok = EkoParams.Rok;
            }
        }

        /// <summary>
        /// Compares the values now stored for EkoParams.Rok with the snapshot taken before
        /// synchronization, matching rows by uete_prc, and writes each value whose status or
        /// aktivita it changes. Returns true when at least one value is new or changed; removals
        /// alone do not set the result. Each new value scans the whole snapshot, so the work grows
        /// with the product of both row counts.
        /// </summary>
        private bool NastavPriznakySAktRzv(GEkosrciDataSet.SeznamRow ciselnik, GEkodrciDataSet.SeznamDataTable puvodniCiselnik, bool promazat, bool bPrepsatZkratku)
        {
            // Read again after the writes, so it holds exactly the values that survived the wipe
            // or were written by this synchronization.
            GEkodrciDataSet.SeznamDataTable synchCiselnik = NactiHodnotyCiselniku(ciselnik, EkoParams.Rok, false);
            bool aktualizovatCis = false;

            foreach (GEkodrciDataSet.SeznamRow new_hodn in synchCiselnik)
            {
                bool existujeHodnota = false;

                // hledej nova vzrustla nebo zmenena
                foreach (GEkodrciDataSet.SeznamRow old_hodn in puvodniCiselnik)
                {
                    // Only the first snapshot row with the same code is examined, because every
                    // branch below ends with break.
                    if (old_hodn.uete_prc == new_hodn.uete_prc)
                    {
                        existujeHodnota = true;

                        // A value flagged Nova or Zmenena by an earlier run keeps that flag, so a
                        // flag set earlier survives a synchronization that finds no difference.
                        if (old_hodn.s_akt_rzv == (GInt16)GEkodrci.StavAktualizace.Nova || old_hodn.s_akt_rzv == (GInt16)GEkodrci.StavAktualizace.Zmenena)
                        {
                            new_hodn.s_akt_rzv = old_hodn.s_akt_rzv;
                            // If the stored value was already marked UprNazevData, that aktivita
                            // is kept, and for a database synchronization so is its abbreviation.
                            // Otherwise aktivita and abbreviation are derived again against the
                            // old row.
                            if (old_hodn.aktivita == (GInt16)GEkodrciDataSet.RecordStatus.UprNazevData)
                            {
                                new_hodn.aktivita = (GInt16)GEkodrciDataSet.RecordStatus.UprNazevData;

                                if (!bPrepsatZkratku)
                                    new_hodn.zkratka_prc = old_hodn.zkratka_prc;
                            }
                            else
                            {
                                NastavAktivituAZkratku(new_hodn, old_hodn,  bPrepsatZkratku);
                            }
                            InsertUpdateHodnotyCiselniku(new_hodn);
                            aktualizovatCis = true;
                            break;
                        }
                        else
                        {
                            // Names are compared after trimming, so a difference in surrounding
                            // spaces alone does not count as a change.
                            if (old_hodn.nazev_prc.Trimmed != new_hodn.nazev_prc.Trimmed)
                            {
                                new_hodn.s_akt_rzv = (GInt16)GEkodrci.StavAktualizace.Zmenena;
                                NastavAktivituAZkratku(new_hodn, old_hodn, bPrepsatZkratku);
                                InsertUpdateHodnotyCiselniku(new_hodn);
                                aktualizovatCis = true;
                                break;
                            }
                            else
                            {
                                // An unchanged value is rewritten only when its stored
                                // abbreviation is blank. Its abbreviation and aktivita are then
                                // derived as for a new value, and the result flag is not set.
                                if (old_hodn.zkratka_prc.BaseValueTrimmed == "")
                                {
                                    NastavAktivituAZkratku(new_hodn, null, bPrepsatZkratku);
                                    InsertUpdateHodnotyCiselniku(new_hodn);
                                }
                                
                                break;
                            }
                        }
                    }
                }

                // A code missing from the snapshot is flagged Nova and gets aktivita and
                // abbreviation derived from its own name alone.
                if (!existujeHodnota)
                {
                    new_hodn.s_akt_rzv = (GInt16)GEkodrci.StavAktualizace.Nova;
                    NastavAktivituAZkratku(new_hodn, null, bPrepsatZkratku);
                    
                    InsertUpdateHodnotyCiselniku(new_hodn);
                    aktualizovatCis = true;
                }
            }

            // Vanished values are searched for only after a wipe; without one, old values that are
            // not delivered again stay as they were.
            if (promazat)
            {
                // hledej zmizla
                foreach (GEkodrciDataSet.SeznamRow old_hodn in puvodniCiselnik)
                {
                    bool existuje = false;
                    foreach (GEkodrciDataSet.SeznamRow new_hodn in synchCiselnik)
                    {
                        if (old_hodn.uete_prc == new_hodn.uete_prc)
                        {
                            existuje = true;
                            break;
                        }
                    }
                    if (!existuje)
                    {
                        // Status and aktivita are set to the Zrusena values and written back,
                        // replacing the values the wipe had set.
                        old_hodn.s_akt_rzv = (GInt16)GEkodrci.StavAktualizace.Zrusena;
                        old_hodn.aktivita = (GInt16)GEkodrciDataSet.RecordStatus.Zrusena;
                        InsertUpdateHodnotyCiselniku(old_hodn);
                    }
                }
            }

            return aktualizovatCis;
        }

        /// <summary>
        /// Sets aktivita and zkratka_prc of r_new from the length of its untrimmed name, with 50
        /// characters as the limit. Names of up to 50 characters get Povolena, and the name itself
        /// as abbreviation unless prepsatZkratku. Longer names without an old row get UprNazevData.
        /// Longer names with an old row keep the old abbreviation unless prepsatZkratku. They
        /// become UprNazevData when the trimmed name differs, or, with prepsatZkratku, when the
        /// trimmed abbreviation differs; otherwise they get Povolena.
        /// </summary>
        private void NastavAktivituAZkratku(GEkodrciDataSet.SeznamRow r_new, GEkodrciDataSet.SeznamRow r_old = null,  bool prepsatZkratku = false)
        {
            if (r_new.nazev_prc.BaseValue.Length > 50)
            {
                if (r_old == null)
                {
                    r_new.aktivita = (GInt16)GEkodrciDataSet.RecordStatus.UprNazevData;
                    if (r_new.zkratka_prc.IsNullOrWhiteSpace)
                    {
                        // Example: a new 60-character name with an empty abbreviation gets its
                        // first 50 characters as abbreviation; a non-empty abbreviation is left as
                        // supplied.
                        r_new.zkratka_prc = (GString)r_new.nazev_prc.BaseValue.Substring(0, 50);
                    }
                }
                else
                {
                    if (!prepsatZkratku)
                        r_new.zkratka_prc = r_old.zkratka_prc;

                    // The & evaluates both sides, and the abbreviation comparison only matters
                    // when prepsatZkratku is true; with it false, the abbreviation was just copied
                    // from the old row, so the two are equal anyway.
                    if (r_new.nazev_prc.BaseValueTrimmed != r_old.nazev_prc.BaseValueTrimmed || (r_new.zkratka_prc.BaseValueTrimmed != r_old.zkratka_prc.BaseValueTrimmed & prepsatZkratku))
                    {
                        r_new.aktivita = (GInt16)GEkodrciDataSet.RecordStatus.UprNazevData;
                    }
                    else
                    {
                        r_new.aktivita = (GInt16)GEkodrciDataSet.RecordStatus.Povolena;
                    }
                }
            }
            else
            {
                r_new.aktivita = (GInt16)GEkodrciDataSet.RecordStatus.Povolena;
                if (!prepsatZkratku)
                    r_new.zkratka_prc = r_new.nazev_prc;
            }
        }

        /// <summary>
        /// Turns a value into a quoted SQL literal by doubling every single quote: a'b becomes
        /// 'a''b', and a null reference becomes ''.
        /// </summary>
        private static string SqlText(GString value)
        {
            string text = (object)value == null ? "" : (string)value;
            return "'" + (text ?? "").Replace("'", "''") + "'";
        }

        private string SestavSelect(GEkocrccDataSet.SeznamRow synchCiselnik, GEkovrccDataSet.SeznamRow hodnoty)
        {
            string sql = (string)synchCiselnik.sql_string;
            if (!hodnoty.hodnota_o1.IsNullOrEmpty)
                sql = sql.Replace("@o1", (string)((GString)" " + hodnoty.hodnota_o1));
            if (!hodnoty.hodnota_o2.IsNullOrEmpty)
                sql = sql.Replace("@o2", (string)((GString)" " + hodnoty.hodnota_o2));
            if (!hodnoty.hodnota_o3.IsNullOrEmpty)
                sql = sql.Replace("@o3", (string)((GString)" " + hodnoty.hodnota_o3));

            // Because the option values go in first, any placeholder they contain, such as @rok or
            // @ico, is also replaced by the steps below.
            sql = sql.Replace("@o1", "1=1");
            sql = sql.Replace("@o2", "1=1");
            sql = sql.Replace("@o3", "1=1");

            // @ico and later @ixs_rci become quoted literals through SqlText, while @rok is
            // inserted as the bare number of EkoParams.Rok.
            sql = sql.Replace("@ico", SqlText(EkoParams.Ico));
            sql = sql.Replace("@rok", EkoParams.Rok.ToString());
            // The date placeholders are replaced by the first and last day of EkoParams.Rok,
            // written by DBConst in the active database's date syntax.
            if (sql.Contains("@Date_1_1"))
            {
                GDateTime date = new GDateTime(new DateTime((int)EkoParams.Rok, 1, 1));
                sql = sql.Replace("@Date_1_1", this.Database.DBConst.DBDateStringAp(date));
            }
            if (sql.Contains("@Date_31_12"))
            {
                GDateTime date = new GDateTime(new DateTime((int)EkoParams.Rok, 12, 31));
                sql = sql.Replace("@Date_31_12", this.Database.DBConst.DBDateStringAp(date));
            }
            sql = sql.Replace("@ixs_rci", SqlText(hodnoty.ixs_rci));
            // String concatenation and substring come from the active database's DBConst, and @"
            // is turned into a single quote.
            sql = sql.Replace("@StrConcat", this.Database.DBConst.StrConcat);
            sql = sql.Replace("@Substr", this.Database.DBConst.Substr);
            sql = sql.Replace("@\"", "'");
            // MSSQL gets Len for @Len; every other database type gets Length.
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                sql = sql.Replace("@Len", "Len");
            else
                sql = sql.Replace("@Len", "Length");

            return sql;
        }
        private string ReplaceZastupka(string sql, string o)
        {
            sql = sql.Replace("AND " + o, "");
            sql = sql.Replace("AND  " + o, "");
            sql = sql.Replace("AND   " + o, "");

            sql = sql.Replace("OR " + o, "");
            sql = sql.Replace("OR  " + o, "");
            sql = sql.Replace("OR   " + o, "");

            return sql;
        }

        /// <summary>
        /// Brings every uete_prc to the header's delka according to zarovnani, then writes all rows
        /// through InsertUpdateHodnotyCiselniku. Rows are changed in place, so the caller's table
        /// keeps the normalized codes. All codes are normalized before the first row is written. A
        /// zarovnani other than 0, 1 or 2 leaves the trimmed code as it is.
        /// </summary>
        public void Trans_Commit_NaplnCiselnik(GEkodrciDataSet.SeznamDataTable hodnoty, GEkosrciDataSet.SeznamRow ciselnik)
        {
            foreach (GEkodrciDataSet.SeznamRow hodnota in hodnoty)
            {
                string upr = (string)hodnota.uete_prc.Trim();
                // Mode 0 pads on the right with '0' and cuts from the right. With delka 5, "12"
                // becomes "12000" and "1234567" becomes "12345".
                if (ciselnik.zarovnani == 0)
                {
                    if (upr.Length < (int)ciselnik.delka)
                        upr = upr.PadRight((int)ciselnik.delka, '0');
                    if (upr.Length > (int)ciselnik.delka)
                        upr = upr.Substring(0, (int)ciselnik.delka);
                }
                else if (ciselnik.zarovnani == 1)
                {
                    // Mode 1 pads on the left and keeps the last delka characters. With delka 5,
                    // "12" becomes "00012" and "1234567" becomes "34567".
                    if (upr.Length < (int)ciselnik.delka)
                        upr = upr.PadLeft((int)ciselnik.delka, '0');
                    if (upr.Length > (int)ciselnik.delka)
                        upr = upr.Substring(upr.Length - (int)ciselnik.delka);
                }
                else if (ciselnik.zarovnani == 2)
                {
                    // Mode 2 first drops leading zeros and then works like mode 0. With delka 5,
                    // "0012" becomes "12" and then "12000". A code made only of zeros keeps idx at
                    // 0, so nothing is dropped and "000" becomes "00000".
                    int idx = 0;
                    for (int i = 0; i < upr.Length; i++)
                    {
                        if (upr[i] != '0')
                        {
                            idx = i;
                            break;
                        }
                    }
                    if (idx > 0)
                        upr = upr.Substring(idx);

                    if (upr.Length < (int)ciselnik.delka)
                        upr = upr.PadRight((int)ciselnik.delka, '0');
                    if (upr.Length > (int)ciselnik.delka)
                        upr = upr.Substring(0, (int)ciselnik.delka);
                }
                hodnota.uete_prc = (GString)upr;
            }
            // Written with newTransaction false, so all rows share the caller's transaction.
            foreach (GEkodrciDataSet.SeznamRow row in hodnoty)
            {
                InsertUpdateHodnotyCiselniku(row);
            }
        }


        /// <summary>
        /// Resets s_akt_rzv to 0 on the value rows matched by the two keys. With only ixs_rci and
        /// rok as keys, that is every value of the header in that year rather than a single row.
        /// </summary>
        public void Trans_Commit_VynulujStavHodnotCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok)
        {
            GInsertUpdateBuilder cmd = new GInsertUpdateBuilder();
            cmd.AddKey("ixs_rci", ciselnik.ixs_rci);
            cmd.AddKey("rok", rok);
            cmd.Add("s_akt_rzv", (GInt16)0);

            cmd.RunUpdate(this.Database, "vas.ekodrci", true, false);
        }

        /// <summary>
        /// Writes one value row by insert-or-update keyed on ixs_rci, the trimmed uete_prc and rok.
        /// The code is cut to 16 characters and the name to 250, so codes that agree in their first
        /// 16 characters address the same stored row. A missing s_akt_rzv is stored as 0, and
        /// missing dates as the fixed start date built below.
        /// </summary>
        public void Trans_Commit_InsertUpdateHodnotyCiselniku(GEkodrciDataSet.SeznamRow radek)
        {
            // Stored in place of a null dat_akt_rzv or dat_synch_sc.
            GDateTime StartCisel = new GDateTime(new DateTime(1900, 1, 1, 0, 0, 0));

            GInsertUpdateBuilder cmd = new GInsertUpdateBuilder();

            cmd.AddKey("ixs_rci", radek.ixs_rci);

            string uete_prc = radek.uete_prc.BaseValueTrimmed;
            // Example: a 20-character code keeps its first 16 characters, and that shortened value
            // is the key used below.
            if (uete_prc.Length > 16)
            {
                uete_prc = uete_prc.Substring(0, 16);
            }

            string nazev_prc = radek.nazev_prc.BaseValueTrimmed;
            if (nazev_prc.Length > 250)
            {
                nazev_prc = nazev_prc.Substring(0, 250);
            }
            cmd.AddKey("uete_prc", new GString(uete_prc));
            cmd.AddKey("rok", radek.rok);
            // An empty abbreviation is not sent at all, so on an update the stored zkratka_prc
            // stays as it was.
            if(!radek.zkratka_prc.IsNullOrEmpty)
                cmd.Add("zkratka_prc", radek.zkratka_prc);

            cmd.Add("nazev_prc", new GString(nazev_prc));
            if (radek.s_akt_rzv.IsNull)
            {
                cmd.Add("s_akt_rzv", (GInt16)0);
            }
            else
                cmd.Add("s_akt_rzv", radek.s_akt_rzv);
            if (radek.dat_akt_rzv.IsNull)
            {
                cmd.Add("dat_akt_rzv", StartCisel);
            }
            else
                cmd.Add("dat_akt_rzv", radek.dat_akt_rzv);
            if (radek.dat_synch_sc.IsNull)
            {
                cmd.Add("dat_synch_sc", StartCisel);
            }
            else
                cmd.Add("dat_synch_sc", radek.dat_synch_sc);
            // aktivita is passed through AddDZ, as in the other writers of this class.
            cmd.AddDZ(radek.aktivita);
            cmd.RunInsertOrUpdate(this.Database, "vas.ekodrci", true);
        }

        /// <summary>
        /// Lists the distinct years, newest first, in which the header has values with aktivita
        /// below 900, leaving out the current EkoParams.Rok. The result is an untyped DataTable
        /// with a single rok column.
        /// </summary>
        public DataTable Trans_SeznamRoku(GString ixsRci)
        {
            // výpis CIS
            DataTable dt = new DataTable();
            GWhereBuilder whereBuilder = new GWhereBuilder();

            whereBuilder.Add("ixs_rci", OperatorEnum.Equals, ixsRci);
            whereBuilder.Add("aktivita", OperatorEnum.LessThan, (GInt16)900);
            whereBuilder.Add("rok", OperatorEnum.Different, EkoParams.Rok);
            string sqlSelect = " SELECT DISTINCT rok from vas.ekodrci";

            FillDataTable(dt, sqlSelect, whereBuilder, " ORDER BY rok DESC");
            return dt;
        }
        /// <summary>
        /// Copies the header's active values from rok_old into the current EkoParams.Rok. The rows
        /// are read and their rok is replaced. NaplnCiselnik then normalizes the codes and writes
        /// them by insert-or-update, so a value that already exists in the current year under the
        /// same code is overwritten. Status columns and dates come over as read.
        /// </summary>
        public void Trans_Commit_KopirujHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok_old)
        {
            GEkodrciDataSet.SeznamDataTable hodnoty = NactiHodnotyCiselniku(ciselnik, rok_old, false);

            foreach (GEkodrciDataSet.SeznamRow radek in hodnoty)
            {
                radek.rok = EkoParams.Rok;
            }

            NaplnCiselnik(hodnoty, ciselnik);
        }
        #endregion

        /// <summary>
        /// Lists ekovrcr branch rows with aktivita below 900. Each row is joined to its level
        /// definition in ekoscfu for the current Cfu and Rok, and to ginszmp, ekocczd, uctsroz and
        /// the header in ekosrci. Both filters are optional; without ixs_roz, only rows whose
        /// ixs_roz exists in uctvroz are returned. Failures are wrapped in a GException with their
        /// own pair of codes.
        /// </summary>
        public GEkovrcrDataSet.SeznamDataTable Trans_SeznamVetviRozvrhuProCiselnik(GString ixs_rci, GString ixs_roz)
        {
            try
            {
                GWhereBuilder whereAnd = new GWhereBuilder();

                // A null or empty ixs_rci adds no condition, so rows of all headers are returned.
                if (ixs_rci != null && ixs_rci.IsNullOrEmpty == false)
                {
                    whereAnd.Add("v.ixs_rci", OperatorEnum.Equals, ixs_rci);
                }
                if (ixs_roz != null && ixs_roz.IsNullOrEmpty == false)
                {
                    whereAnd.Add("v.ixs_roz", OperatorEnum.Equals, ixs_roz);
                } else {
                    //přidat podmínku, že ixs_roz existuje v uctvroz
                    whereAnd.Add("v.ixs_roz IN( SELECT ixs_roz FROM vas.uctvroz uctvroz WHERE uctvroz.ixs_roz = v.ixs_roz)");
                }

                whereAnd.Add("ekoscfu.cfu", OperatorEnum.Equals, EkoParams.Cfu);
                whereAnd.Add("ekoscfu.rok", OperatorEnum.Equals, EkoParams.Rok);
                whereAnd.Add("v.aktivita", OperatorEnum.LessThan, (GInt16)900);



                whereAnd.Add("ginszmp.ixs_zmp = v.zmenu_prov");
                // Joining ekoscfu on the level, together with the Cfu and Rok conditions above,
                // leaves out branch rows whose level has no definition for the current year.
                whereAnd.Add("ekoscfu.uroven = v.uroven_kon");

                whereAnd.Add("v.zd = ekocczd.zd");
                whereAnd.Add("v.ixs_roz = uctsroz.ixs_roz");
                whereAnd.Add("v.ixs_rci = ekosrci.ixs_rci");


                GEkovrcrDataSet.SeznamDataTable dt = new GEkovrcrDataSet().Seznam;
                // With RozsirenaUcetniVeta, the extra segment columns and their o_ copies are
                // inserted at {0} and {1}. The same list extends the ORDER BY, so the select and
                // the sort cover the same segments.
                string ucetniVetaRozsirena = RozsirenaUcetniVeta ? ", v.uek, v.uel, v.uem, v.uen, v.te5, v.te6, v.te7, v.te8, v.te9" : "";
                string ucetniVetaOriginalniRozsirena = RozsirenaUcetniVeta ? ", v.o_uek, v.o_uel, v.o_uem, v.o_uen, v.o_te5, v.o_te6, v.o_te7, v.o_te8, v.o_te9" : "";

                // v.suffix is read under the alias sufix, the name the row exposes and the one
                // InsertUpdateEkovrcr writes back to the suffix column.
                string sqlSelect = string.Format("SELECT v.ixs_rci, v.xuete, v.ixs_roz, v.uea, v.ueb, v.uec, v.ued, v.uee, v.uef, v.ueg, v.ueh, v.uei, v.uej, v.te0, v.te1, v.te2, v.te3, v.te4{0}, v.aktivita_uct, v.aktivita_roz, v.zkratka, v.nazev, v.kod, v.dat_od, v.dat_do, v.uroven_kon, v.dat_zmena, v.zmenu_prov, v.bupsrr,  v.o_uea, v.o_ueb, v.o_uec, v.o_ued, v.o_uee, v.o_uef, v.o_ueg, v.o_ueh, v.o_uei, v.o_uej, v.o_te0, v.o_te1, v.o_te2, v.o_te3, v.o_te4{1}, v.lic, v.ixs_indir, v.exp_cmd, v.exp_stav, v.zd, v.priz_nekumul, v.xuete, v.prefix, v.suffix sufix, ekoscfu.uroven_ginis, ekoscfu.uroven_dos, ekoscfu.uroven_num, ekoscfu.poradi, ekoscfu.db_nazev, ekoscfu.delka, ekoscfu.delka_db,  ginszmp.nazev_ref zmenu_prov_txt, ekocczd.zd_exp zd_exp, uctsroz.rok rok, uctsroz.nazev rozvrh_nazev, ekosrci.nazev nazev_cis FROM vas.ekovrcr v, vas.ekoscfu ekoscfu, vas.ginszmp ginszmp, vas.ekocczd ekocczd, vas.uctsroz uctsroz, vas.ekosrci WHERE  ", ucetniVetaRozsirena, ucetniVetaOriginalniRozsirena);
                FillDataTable(dt, sqlSelect, whereAnd, string.Format(" ORDER BY v.ixs_roz, ekoscfu.poradi, v.uea, v.ueb, v.uec, v.ued, v.uee, v.uef, v.ueg, v.ueh, v.uei, v.uej, v.te0, v.te1, v.te2, v.te3, v.te4{0}", ucetniVetaRozsirena));

                return dt;
            }
            catch (Exception ex)
            {
                throw new GException(2680015, 2680023, ex);
            }
        }


        private void SlozMaskuProVetev(GEkovrcrDataSet.SeznamRow row)
        {
            string column = (string)row.db_nazev; //převezme sloupec z databáze, který se má plnit
            int maska_delka = (int)row.delka; //Celková délka masky
            int suffix_prefix_len = row.prefix.ToString().Length + row.sufix.ToString().Length; // vypočítá celkovou délku prefixu a suffixu
            int len = maska_delka - suffix_prefix_len; //Zjistí se na kolik míst se bude generovat ?
            if (len >= 0)
            {
                string ques = "".PadLeft(len, '?'); // řetězec otazníků požadované délky
                row[column] = row.prefix + (GString)ques + row.sufix;
            }
        }

        /// <summary>
        /// Saves one branch row by insert-or-update keyed on ixs_rci, ixs_roz, xuete and
        /// uroven_kon. The extended segment columns and their o_ copies are written only when
        /// RozsirenaUcetniVeta is set, so without it their stored values are not touched on update.
        /// </summary>
        public void Trans_Commit_InsertUpdateEkovrcr(GEkovrcrDataSet.SeznamRow datarow)
        {
            GInsertUpdateBuilder cmd = new GInsertUpdateBuilder();

            cmd.AddKey("ixs_rci", datarow.ixs_rci);
            cmd.AddKey("ixs_roz", datarow.ixs_roz);
            cmd.AddKey("xuete", datarow.xuete);
            cmd.AddKey("uroven_kon", datarow.uroven_kon);
            cmd.Add("uea", datarow.uea);
            cmd.Add("ueb", datarow.ueb);
            cmd.Add("uec", datarow.uec);
            cmd.Add("ued", datarow.ued);
            cmd.Add("uee", datarow.uee);
            cmd.Add("uef", datarow.uef);
            cmd.Add("ueg", datarow.ueg);
            cmd.Add("ueh", datarow.ueh);
            cmd.Add("uei", datarow.uei);
            cmd.Add("uej", datarow.uej);
            cmd.Add("te0", datarow.te0);
            cmd.Add("te1", datarow.te1);
            cmd.Add("te2", datarow.te2);
            cmd.Add("te3", datarow.te3);
            cmd.Add("te4", datarow.te4);
            if (RozsirenaUcetniVeta)
            {
                cmd.Add("uek", datarow.uek);
                cmd.Add("uel", datarow.uel);
                cmd.Add("uem", datarow.uem);
                cmd.Add("uen", datarow.uen);
                cmd.Add("te5", datarow.te5);
                cmd.Add("te6", datarow.te6);
                cmd.Add("te7", datarow.te7);
                cmd.Add("te8", datarow.te8);
                cmd.Add("te9", datarow.te9);
            }
            // lic always comes from the session's LicAdr, not from the row.
            cmd.Add("lic", SessionInfo.LicAdr);
            cmd.Add("aktivita_uct", datarow.aktivita_uct);
            cmd.Add("aktivita_roz", datarow.aktivita_roz);
            cmd.Add("zkratka", datarow.zkratka);
            cmd.Add("nazev", datarow.nazev);
            cmd.Add("kod", datarow.kod);
            cmd.Add("dat_od", datarow.dat_od);
            cmd.Add("dat_do", datarow.dat_do);
            cmd.AddDZ(datarow.aktivita);
            cmd.Add("bupsrr", datarow.bupsrr);
            cmd.Add("o_uea", datarow.o_uea);
            cmd.Add("o_ueb", datarow.o_ueb);
            cmd.Add("o_uec", datarow.o_uec);
            cmd.Add("o_ued", datarow.o_ued);
            cmd.Add("o_uee", datarow.o_uee);
            cmd.Add("o_uef", datarow.o_uef);
            cmd.Add("o_ueg", datarow.o_ueg);
            cmd.Add("o_ueh", datarow.o_ueh);
            cmd.Add("o_uei", datarow.o_uei);
            cmd.Add("o_uej", datarow.o_uej);
            cmd.Add("o_te0", datarow.o_te0);
            cmd.Add("o_te1", datarow.o_te1);
            cmd.Add("o_te2", datarow.o_te2);
            cmd.Add("o_te3", datarow.o_te3);
            cmd.Add("o_te4", datarow.o_te4);
            if (RozsirenaUcetniVeta)
            {
                cmd.Add("o_uek", datarow.o_uek);
                cmd.Add("o_uel", datarow.o_uel);
                cmd.Add("o_uem", datarow.o_uem);
                cmd.Add("o_uen", datarow.o_uen);
                cmd.Add("o_te5", datarow.o_te5);
                cmd.Add("o_te6", datarow.o_te6);
                cmd.Add("o_te7", datarow.o_te7);
                cmd.Add("o_te8", datarow.o_te8);
                cmd.Add("o_te9", datarow.o_te9);
            }
            cmd.Add("ixs_indir", datarow.ixs_indir);
            cmd.Add("exp_cmd", datarow.exp_cmd);
            cmd.Add("exp_stav", datarow.exp_stav);
            cmd.Add("zd", datarow.zd);
            cmd.Add("priz_nekumul", datarow.priz_nekumul);
            cmd.Add("prefix", datarow.prefix);
            // The row's sufix field goes to the suffix column, matching the alias used when
            // reading.
            cmd.Add("suffix", datarow.sufix);

            cmd.RunInsertOrUpdate(this.Database, "vas.ekovrcr", true);
        }
        /// <summary>
        /// Lists the synchronization links of one header that are Povolena and valid in
        /// EkoParams.Rok, inclusive at both ends. For example, a link with rok_od N and rok_do N+2
        /// is listed only while the current year lies between N and N+2. Each row carries the
        /// definition's names and notes from ekocrcc, and the rows are sorted by nazev_sci.
        /// </summary>
        public GEkovrccDataSet.SeznamDataTable Trans_SeznamNavazanychSynchCis(GString ixs_rci)
        {
            GEkovrccDataSet.SeznamDataTable dt = new GEkovrccDataSet().Seznam;
            string sqlSelect = "SELECT v.ixs_rci, v.radek_sc, v.id_sci, v.hodnota_o1, v.hodnota_o2, v.hodnota_o3, v.aktivita, v.dat_zmena, v.zmenu_prov, v.rok_od, v.rok_do , c.nazev_sci, c.nazev_o1, c.nazev_o2, c.nazev_o3,c.poznamka_o1,c.poznamka_o2,c.poznamka_o3 FROM vas.ekovrcc v, vas.ekocrcc c WHERE ";
            GWhereBuilder whereAnd = new GWhereBuilder();

            whereAnd.Add("v.ixs_rci", OperatorEnum.Equals, ixs_rci);
            whereAnd.Add("v.aktivita", OperatorEnum.Equals, (GInt16)GEkovrcc.RecordStatus.Povolena);
            whereAnd.Add("v.id_sci = c.id_sci");
            whereAnd.Add("v.rok_od", OperatorEnum.EqualsOrLessThan, EkoParams.Rok);
            whereAnd.Add("v.rok_do", OperatorEnum.GreaterThanOrEquals, EkoParams.Rok);
            FillDataTable(dt, sqlSelect, whereAnd, " ORDER BY nazev_sci");

            return dt;
        }

        /// <summary>
        /// Saves one link keyed on ixs_rci and radek_sc; a row without id_sci is skipped without
        /// error, and a radek_sc of -1 asks for a new number.
        /// </summary>
        public void Trans_Commit_InsertUpdateEkovrcc(GEkovrccDataSet.SeznamRow vazbaSC)
        {
            if (vazbaSC.id_sci.IsNull)
                return;
            GInt16 radekSC = vazbaSC.radek_sc;
            if (vazbaSC.radek_sc == -1)
            {
                // The new number is the highest radek_sc in the whole table, across all headers,
                // plus 1, or 1 for an empty table; with a maximum of 41 the link gets 42. The
                // number is used only for this write and is not stored back into vazbaSC.
                radekSC = this.SelectImmediateInt16("Select max(radek_sc) from vas.ekovrcc");
                if (radekSC.IsNull)
                    radekSC = 1;
                else
                    radekSC = (GInt16)(radekSC + 1);
            }
            GInsertUpdateBuilder cmd = new GInsertUpdateBuilder();
            cmd.AddKey("ixs_rci", vazbaSC.ixs_rci);
            cmd.AddKey("radek_sc", radekSC);
            cmd.Add("id_sci", vazbaSC.id_sci);
            cmd.Add("hodnota_o1", vazbaSC.hodnota_o1);
            cmd.Add("hodnota_o2", vazbaSC.hodnota_o2);
            cmd.Add("hodnota_o3", vazbaSC.hodnota_o3);
            cmd.Add("rok_od", vazbaSC.rok_od);
            cmd.Add("rok_do", vazbaSC.rok_do);
            cmd.AddDZ(vazbaSC.aktivita);

            cmd.RunInsertOrUpdate(this.Database, "vas.ekovrcc", true);
        }

        /// <summary>
        /// Reads the rights rows of one header with aktivita below 900, joined to ginsfun for
        /// nazev_rf. It then splits prava_rci into two flags: the tens digit gives
        /// prava_aktualizace and the units digit prava_synchronizace. Unlike the other reads, it
        /// has no newTransaction wrapper and runs in whatever context the instance is in.
        /// </summary>
        public GEkovrcpDataSet.SeznamDataTable NactiSeznamPrav(GString ixs_rci)
        {
            GEkovrcpDataSet.SeznamDataTable dt = new GEkovrcpDataSet().Seznam;
            GWhereBuilder whereAnd = new GWhereBuilder();

            whereAnd.Add("e.ixs_rci", OperatorEnum.Equals, ixs_rci);
            whereAnd.Add("e.aktivita < 900");
            whereAnd.Add("e.ixs_fun = f.ixs_fun");
            string sqlSelect = " select e.ixs_rci, e.ixs_fun, e.prava_rci, e.aktivita, e.dat_zmena, e.zmenu_prov, f.nazev_rf from vas.ekovrcp e, vas.ginsfun f";

            FillDataTable(dt, sqlSelect, whereAnd);

            // Mapping: 0 or null clears both flags, 1 sets synchronization only, 10 sets update
            // only, and 11 sets both; any other value leaves both flags as the query returned
            // them.
            foreach (GEkovrcpDataSet.SeznamRow row in dt)
            {
                // doplneni atributu podle policka prava_rci
                if (row.prava_rci == null || row.prava_rci == 0)
                {
                    row.prava_aktualizace = 0;
                    row.prava_synchronizace = 0;
                }
                else if (row.prava_rci == 1)
                {
                    row.prava_aktualizace = 0;
                    row.prava_synchronizace = 1;
                }
                else if (row.prava_rci == 10)
                {
                    row.prava_aktualizace = 1;
                    row.prava_synchronizace = 0;
                }
                else if (row.prava_rci == 11)
                {
                    row.prava_aktualizace = 1;
                    row.prava_synchronizace = 1;
                }
            }
            return dt;
        }

        /// <summary>
        /// Saves one rights row keyed on ixs_rci and ixs_fun. Only prava_rci and aktivita are
        /// written, so the two derived flags have to be folded back into prava_rci before the call;
        /// both set gives 11.
        /// </summary>
        public void Trans_Commit_InsertUpdateSeznamPrav(GEkovrcpDataSet.SeznamRow radek)
        {
            GInsertUpdateBuilder insertUpdate = new GInsertUpdateBuilder();

            insertUpdate.AddKey("ixs_rci", radek.ixs_rci);
            insertUpdate.AddKey("ixs_fun", radek.ixs_fun);

            insertUpdate.Add("prava_rci", radek.prava_rci);

            insertUpdate.AddDZ(radek.aktivita);

            insertUpdate.RunInsertOrUpdate(this.Database, "vas.ekovrcp", true);

        }

        #region interface

        /// <summary>
        /// Reached through the interface, so the read gets a freshly initialized server context.
        /// </summary>
        GEkosrciDataSet.SeznamDataTable Telvovio.Eko.Interface.IGRozCis.LoadCiselniky(GString ico, GInt16 maxDelka)
        {
            return LoadCiselniky(ico, maxDelka, true);
        }

        /// <summary>
        /// Read wrappers reinitialize the context when newTransaction is true and disconnect in
        /// finally, but never commit or roll back, since they only select.
        /// </summary>
        public GEkosrciDataSet.SeznamDataTable LoadCiselniky(GString ico, GInt16 maxDelka, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }

                return Trans_LoadCiselniky(ico, maxDelka);
            }
            catch (GException ex)
            {
                // A GException is rethrown unchanged with its original stack; any other exception
                // is replaced by the result of GetUnexpectedException.
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Runs on success and failure alike, but disconnects only for a call that opened
                // its own context.
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.InsertUpdateCiselnik(GEkosrciDataSet.SeznamRow ciselnik)
        {
            InsertUpdateCiselnik(ciselnik, true);
        }

        /// <summary>
        /// Write wrappers share one pattern. With newTransaction true, they reinitialize the
        /// context, commit after the Trans_Commit_ method returns, roll back before rethrowing on
        /// any exception, and disconnect in finally. With false, they only translate unexpected
        /// exceptions and leave commit and rollback to the caller.
        /// </summary>
        public void InsertUpdateCiselnik(GEkosrciDataSet.SeznamRow ciselnik, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_InsertUpdateCiselnik(ciselnik);
                // The commit is skipped for nested calls, so their writes are committed together
                // with the outermost caller's work.
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                // Rolled back before rethrowing, so the failed write does not stay pending on the
                // context that is about to be disconnected.
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        GEkodrciDataSet.SeznamDataTable Telvovio.Eko.Interface.IGRozCis.NactiHodnotyCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, bool vcetneZrusenych)
        {
            return NactiHodnotyCiselniku(ciselnik, rok, vcetneZrusenych, true);
        }

        /// <summary>
        /// Also called by synchronization, NastavPriznakySAktRzv and copying with newTransaction
        /// false, where it reads inside the transaction that is being written.
        /// </summary>
        public GEkodrciDataSet.SeznamDataTable NactiHodnotyCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, bool vcetneZrusenych, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                return Trans_NactiHodnotyCiselniku(ciselnik, rok, vcetneZrusenych);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.AktivujVsechnyHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GInt16 aktivita)
        {
            AktivujVsechnyHodnoty(ciselnik, rok, aktivita, true);
        }

        public void AktivujVsechnyHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GInt16 aktivita, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_AktivujVsechnyHodnoty(ciselnik, rok, aktivita);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.SynchronizujCiselnik(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GEkodrciDataSet.SeznamDataTable excelData)
        {
            SynchronizujCiselnik(ciselnik, rok, excelData, true);
        }

        /// <summary>
        /// The wipe, all value writes, the flag updates and the header save are committed or rolled
        /// back together when newTransaction is true.
        /// </summary>
        public void SynchronizujCiselnik(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GEkodrciDataSet.SeznamDataTable excelData, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_SynchronizujCiselnik(ciselnik, rok, excelData);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.NaplnCiselnik(GEkodrciDataSet.SeznamDataTable hodnoty, GEkosrciDataSet.SeznamRow ciselnik)
        {
            NaplnCiselnik(hodnoty, ciselnik, true);
        }

        /// <summary>
        /// Normalization and every value write share one commit; if any row fails, the rows written
        /// before it are rolled back too.
        /// </summary>
        public void NaplnCiselnik(GEkodrciDataSet.SeznamDataTable hodnoty, GEkosrciDataSet.SeznamRow ciselnik, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_NaplnCiselnik(hodnoty, ciselnik);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.VynulujStavHodnotCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok)
        {
            VynulujStavHodnotCiselniku(ciselnik, rok, true);
        }

        public void VynulujStavHodnotCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_VynulujStavHodnotCiselniku(ciselnik, rok);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.InsertUpdateHodnotyCiselniku(GEkodrciDataSet.SeznamRow radek)
        {
            InsertUpdateHodnotyCiselniku(radek, true);
        }

        /// <summary>
        /// NaplnCiselnik and NastavPriznakySAktRzv call this once per row with the default false,
        /// so those loops never commit row by row.
        /// </summary>
        public void InsertUpdateHodnotyCiselniku(GEkodrciDataSet.SeznamRow radek, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_InsertUpdateHodnotyCiselniku(radek);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        DataTable Telvovio.Eko.Interface.IGRozCis.SeznamRoku(GString ixsRci)
        {
            return SeznamRoku(ixsRci, true);
        }

        /// <summary>
        /// Read-only: no commit or rollback, only the disconnect for a call with its own context.
        /// </summary>
        public DataTable SeznamRoku(GString ixsRci, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                return Trans_SeznamRoku(ixsRci);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.KopirujHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok_old)
        {
            KopirujHodnoty(ciselnik, rok_old, true);
        }

        /// <summary>
        /// The read of rok_old and the writes into the current year run in one transaction when
        /// newTransaction is true.
        /// </summary>
        public void KopirujHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok_old, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_KopirujHodnoty(ciselnik, rok_old);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }
        GEkovrcrDataSet.SeznamDataTable Telvovio.Eko.Interface.IGRozCis.SeznamVetviRozvrhuProCiselnik(GString ixs_rci, GString ixs_roz)
        {
            return SeznamVetviRozvrhuProCiselnik(ixs_rci, ixs_roz, true);
        }

        /// <summary>
        /// Reads branch rows in a fresh context only when reached through the interface; with false
        /// it uses the caller's context.
        /// </summary>
        public GEkovrcrDataSet.SeznamDataTable SeznamVetviRozvrhuProCiselnik(GString ixs_rci, GString ixs_roz, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                return Trans_SeznamVetviRozvrhuProCiselnik(ixs_rci, ixs_roz);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.InsertUpdateEkovrcr(GEkovrcrDataSet.SeznamRow datarow)
        {
            InsertUpdateEkovrcr(datarow, true);
        }

        /// <summary>
        /// Only the interface route commits the branch row by itself; with false the write waits
        /// for the caller's commit.
        /// </summary>
        public void InsertUpdateEkovrcr(GEkovrcrDataSet.SeznamRow datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_InsertUpdateEkovrcr(datarow);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        GEkovrccDataSet.SeznamDataTable Telvovio.Eko.Interface.IGRozCis.SeznamNavazanychSynchCis(GString ixs_rci)
        {
            return SeznamNavazanychSynchCis(ixs_rci, true);
        }

        /// <summary>
        /// Synchronization calls this with false, so the link list is read in the synchronization's
        /// own context.
        /// </summary>
        public GEkovrccDataSet.SeznamDataTable SeznamNavazanychSynchCis(GString ixs_rci, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                return Trans_SeznamNavazanychSynchCis(ixs_rci);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.InsertUpdateEkovrcc(GEkovrccDataSet.SeznamRow vazbaSC)
        {
            InsertUpdateEkovrcc(vazbaSC, true);
        }

        /// <summary>
        /// The max-plus-one numbering and the write run in the same context, so with newTransaction
        /// true both belong to one transaction.
        /// </summary>
        public void InsertUpdateEkovrcc(GEkovrccDataSet.SeznamRow vazbaSC, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_InsertUpdateEkovrcc(vazbaSC);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }


        void Telvovio.Eko.Interface.IGRozCis.InsertUpdateSeznamPrav(GEkovrcpDataSet.SeznamRow radek)
        {
            InsertUpdateSeznamPrav(radek, true);
        }

        /// <summary>
        /// Reached through the interface, the rights row is written and committed in its own
        /// transaction.
        /// </summary>
        public void InsertUpdateSeznamPrav(GEkovrcpDataSet.SeznamRow radek, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { this.ReinitServerContext(); }
                Trans_Commit_InsertUpdateSeznamPrav(radek);
                if (newTransaction) { this.Commit(); }
            }
            catch (GException ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { this.Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }

        #endregion
    } 
}
