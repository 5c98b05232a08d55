/*
 * Opens a new rok for one ico across a set of vas tables. It counts what already exists and seeds
 * default rows where counts are zero. It rebuilds srvscfu either from the previous rok or from a
 * fixed list plus GEkoInit items, carries srvssfu forward, and then copies adm, poz and akc data
 * from earlier rok values as the DTO flags ask. Row copies go through a temporary table whose form
 * depends on the active database: Informix INTO TEMP, Postgres staging tables in vastmp, or MSSQL
 * # tables. Interface calls reach the Trans_ methods through wrappers that own the context and,
 * for RunSrvOpen, commit or roll back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Newtonsoft.Json.Linq;
using NLog;
using Telvovio.Eko.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.ControlsLogic.Server;
using Telvovio.Ele.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Server implementation of IGISlSrvOpen on top of GAppLogicService. The interface methods are
    /// explicit implementations that forward to public overloads with newTransaction true, and
    /// those call the matching Trans_ method. The Trans_ methods expect the database context to be
    /// set up already and do not commit themselves.
    /// </summary>
    public class GSrvOpenServis: GAppLogicService<GEkoscfuDto, GFilter<FilterCfuKonfigurace>>, IGISlSrvOpen, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Backing field for AdrGlobals; it stays null until the property is first read, so at most
        /// one GAdrGlobals is built per service object, and only when needed.
        /// </summary>
        private GAdrGlobals m_oAdrGlobals = null;
        /// <summary>
        /// Lazily created GAdrGlobals; CopyPoz reads its RozsirenaUcetniVeta flag to decide whether
        /// the extra columns uek to te9 are copied.
        /// </summary>
        protected GAdrGlobals AdrGlobals
        {
            get
            {
                if (m_oAdrGlobals == null)
                {
                    m_oAdrGlobals = new GAdrGlobals();
                }
                return m_oAdrGlobals;
            }
        }

        #region IGISlSrvOpen Members
        /// <summary>
        /// Returns the srvspla rows (nazev, zkratka, ixs_pla) whose rok matches and whose aktivita
        /// is exactly 100, converted to GSrvsplaDto. No context or transaction handling happens
        /// here; SeznamPlanu provides it.
        /// </summary>
        public IEnumerable<GSrvsplaDto> Trans_SeznamPlanu(GInt16 rok)
        {
            GSrvsplaDataSet.SeznamDataTable dt = new GSrvsplaDataSet().Seznam;
            string cmd;
            GWhereBuilder wb = new GWhereBuilder();
            cmd = @"SELECT nazev, zkratka, ixs_pla FROM vas.srvspla";
            // Filter values go through the where builder as typed G values, not as text joined
            // into cmd.
            wb.Add("rok", OperatorEnum.Equals, rok);
            wb.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
            FillDataTable(dt, cmd, wb);
            return GDtoConverter.ToDtoList<GSrvsplaDto>(dt);
        }

        /// <summary>
        /// Counts srvsmsa rows for the ico whose rok_od to rok_do range takes in rok, per the
        /// operators given to the builder. For example, a row written by Trans_Commit_RunSrvOpen
        /// with rok_od R and rok_do 2049 is counted for every rok from R to 2049. Opening a later
        /// rok in that range therefore finds it and skips the srvsmsa seeding.
        /// </summary>
        public GInt32 Trans_PocetSmsa(GString ico, GInt32 rok)
        {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ico", OperatorEnum.Equals, ico);
            wb.Add("rok_od", OperatorEnum.EqualsOrLessThan, rok);
            wb.Add("rok_do", OperatorEnum.GreaterThanOrEquals, rok);
            return SelectImmediateInt32("Select count(*) from vas.srvsmsa", wb);
        }
        /// <summary>
        /// Counts srvsobd rows for one ROK across all ico values, because no ico condition is
        /// added. The GInt32 result is converted to int for the interface.
        /// </summary>
        public int Trans_Pocetsobd(GInt16 rok)
        {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ROK", OperatorEnum.Equals, rok);
            return Convert.ToInt32(SelectImmediateInt32("SELECT count(*) FROM vas.srvsobd WHERE ", wb));
        }


        /// <summary>
        /// Main open step. It runs wholly in the caller's transaction and leaves commit or rollback
        /// to RunSrvOpen. The counts it takes are stored in the DTO's Pocetscfu, PocetscfuPrev and
        /// PocetSmsa fields. Order matters here: counts are taken before any delete or insert,
        /// Insertxxx seeds the komp '00' and '99' rows before CopyAdm keeps them, and srvscfu is
        /// rebuilt before srvssfu and the optional copies run.
        /// </summary>
        public void Trans_Commit_RunSrvOpen(GSrvOpenDto DO)
        {
            // testy existence a kopirovani

            Database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
            // Pocetscfu is counted for the target rok and PocetscfuPrev for rok minus one. The
            // second count decides below whether srvscfu is copied from the previous rok or built
            // from the fixed list.
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ico", OperatorEnum.Equals, DO.Ico);
            wb.Add("rok", OperatorEnum.Equals, DO.Rok);
            DO.Pocetscfu = SelectImmediateInt16("Select count(*) from vas.srvscfu", wb);

            // A new builder is made so the target-rok condition of the first count is not carried
            // into this one.
            wb = new GWhereBuilder();
            wb.Add("ico", OperatorEnum.Equals, DO.Ico);
            wb.Add("rok", OperatorEnum.Equals, new GInt16(DO.Rok - 1));
            DO.PocetscfuPrev = SelectImmediateInt16("Select count(*) from vas.srvscfu", wb);
            // kontroly existence
            DO.PocetSmsa = PocetSmsa(DO.Ico, DO.Rok, false);
            // Seeding happens only when no srvsmsa row covers this rok for the ico. One row is
            // inserted for each ktg_akce found in srvckta, so an empty srvckta leaves srvsmsa with
            // nothing for this ico.
            if (DO.PocetSmsa == 0)
            {
                GString ktg_defualt;
                System.Data.DataTable dt = new System.Data.DataTable();
                FillDataTable(dt, "SELECT ktg_akce FROM vas.srvckta");
                foreach (DataRow dr in dt.Rows)
                {
                    // ktg_akce comes from the first column as a string. Each row gets rok_od set
                    // to the new rok and rok_do fixed at 2049, so Trans_PocetSmsa finds it again
                    // for later rok values up to 2049.
                    ktg_defualt = dr[0].ToString();
					GInsertUpdateBuilder iOSmsa = new GInsertUpdateBuilder();
                    iOSmsa.Add("ico", DO.Ico);
                    iOSmsa.Add("rok_od", DO.Rok);
                    iOSmsa.Add("ktg_akce", ktg_defualt);
                    iOSmsa.Add("te1_msk", DO.SmsAval);
                    iOSmsa.Add("rok_do", new GInt16(2049));
                    iOSmsa.AddDZ((GInt16)null);
                    // A new builder is created for each srvckta row, so every insert carries only
                    // its own values.
                    iOSmsa.RunInsert(this.Database, "vas.srvsmsa");
                }
            }

            // Pocetekosobd is taken from the DTO as the caller filled it; this method does not
            // count srvsobd itself. When it is zero, one srvsobd row for the rok is inserted with
            // aktivita 100, or 300 when RokBalanc is set.
            if (DO.Pocetekosobd == 0)
            {
                GInt16 aktivita = 100;
                if (DO.RokBalanc)
                {
                    aktivita = 300;
                }
                GInsertUpdateBuilder iOSobd = new GInsertUpdateBuilder();
                iOSobd.AddKey("rok", DO.Rok);
                iOSobd.Add("ixs_roz", DO.IxsRoz);
                iOSobd.Add("aktivita", aktivita);
                // dat_zmena takes the database's Sysdate constant through AddDirect rather than a
                // parameter value. zmenu_prov comes from the session's IxsZmp.
                iOSobd.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                iOSobd.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                iOSobd.RunInsert(this.Database, "vas.srvsobd");
            }
           
            // Seeds the default komp rows for the bar and srv table sets in turn. Each call checks
            // its own sver table, so one set can be seeded while the other is skipped.
            Insertxxx("bar", DO);
            Insertxxx("srv", DO);


            // rokEko is the target rok minus one. It is the source year both for the srvscfu copy
            // and for srvssfu below.
            GInt16 rokEko = new GInt16(DO.Rok - 1);
            // Existing srvscfu rows of the target rok are removed first, so neither branch below
            // adds a second set for the same rok and ico.
            if (DO.Pocetscfu > 0)
            {
                this.Database.SQL.Execute("DELETE FROM vas.srvscfu WHERE rok = ? AND ico = ?", DO.Rok, DO.Ico);

            }

            // When the previous rok has srvscfu rows, they are copied through ekotcfu. That table
            // is emptied by an unfiltered DELETE and filled from the previous rok's rows, tagged
            // with the session's LogPorCislo. The rows are re-dated to the target rok, copied back
            // into srvscfu for this ico, and ekotcfu is emptied again. The unfiltered DELETE and
            // UPDATE act on every ekotcfu row, not only rows with this session's LogPorCislo.
            if (DO.PocetscfuPrev > 0)
            {
                // defaultni copy
                this.Database.SQL.Execute("DELETE FROM vas.ekotcfu", new GDbType[] { });
                // nazev_zobr is stored in ekotcfu's nazev_dist and read back from nazev_dist into
                // nazev_zobr on the return trip. ekotcfu holds no ico column, so the final insert
                // writes the ico back as a quoted literal, with single quotes doubled.
                this.Database.SQL.Execute("INSERT INTO " +
                           " vas.ekotcfu (log_por_cislo, rok, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_dist)" +
                  @" SELECT " + this.SessionInfo.LogPorCislo + @", rok, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr
                      FROM vas.srvscfu WHERE rok = ? and ico = ?", rokEko, DO.Ico);
                // WHERE 1 = 1 applies the update to all ekotcfu rows, moving them from rokEko to
                // the target rok before they are copied back.
                this.Database.SQL.Execute("UPDATE vas.ekotcfu SET rok = ? WHERE 1 = 1", DO.Rok);
                // smaz use 
                this.Database.SQL.Execute("DELETE FROM vas.srvscfu WHERE rok = ? and ico = ?", DO.Rok, DO.Ico);
                // final insert
                this.Database.SQL.Execute("INSERT INTO vas.srvscfu (rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)"
                                          + " SELECT rok, '" + Convert.ToString((object)DO.Ico).Replace("'", "''") + "', uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_dist"
                                          + " FROM vas.ekotcfu");
                // Empties ekotcfu again so none of the copied rows stay behind in it.
                this.Database.SQL.Execute("DELETE FROM vas.ekotcfu", new GDbType[] { });
            }

            else
            {
                // Without a previous rok, srvscfu is built from 41 fixed rows numbered 1 to 41.
                // Only rok and ico are bound as parameters; all other values are literals. The
                // db_nazev values uea to uej of the first ten rows appear as column names in the
                // CopyPoz select lists.
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES( ?, ?, 1, 'a', 'uea', 'Syntetický účet', 'SU', 0, 0, '000', '000', 0, 3, '0', 'N', 'SU')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 2, 'b', 'ueb', 'Analytický účet', 'AU', 0, 0, '00', '00', 0, 2, '1', 'N', 'AU')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 3, 'c', 'uec', 'Kapitola', 'KAP', 0, 0, '00', '00', 0, 2, '2', 'N', 'Kap')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 4, 'd', 'ued', 'Oddíl paragraf', 'ODPA', 5, 1, '0000', '0000', 16, 4, '3', 'A', 'OdPa')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 5, 'e', 'uee', 'Položka', 'POL', 4, 1, '0000', '0000', 12, 4, '4', 'A', 'Pol')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 6, 'f', 'uef', 'Záznamová položka', 'ZP', 0, 0, '000', '000', 0, 3, '5', 'N', 'ZP')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 7, 'g', 'ueg', 'Účelový zdroj', 'UZ', 8, 1, '000', '000', 15, 8, '6', 'A', 'Zdroj')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 8, 'h', 'ueh', 'Podpararagraf', 'POPA', 0, 0, '000', '000', 0, 4, '31', 'N', 'POPa')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 9, 'i', 'uei', 'Podpoložka', 'PPOL', 0, 0, '000', '000', 12, 3, '41', 'N', 'PPol')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 10, 'j', 'uej', 'Sazba DPH', 'DPH', 0, 0, '00', '00', 0, 2, '51', 'N', 'DPH')", DO.Rok, DO.Ico);
                // Rows 11 to 15 use the digits '0' to '4' as uroven and te0 to te4 as db_nazev;
                // te0 to te4 are also columns selected in CopyPoz.
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 11, '0', 'te0', 'ORJ', 'ORJ', 2, 1, '0000', '0000', 14, 4, '7', 'A', 'ORJ')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 12, '1', 'te1', 'ORG', 'ORG', 6, 1, '0000000000000', '0000000000000', 40, 13, '8', 'A', 'Akce')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 13, '2', 'te2', 'SPC', 'SPC', 0, 0, '000000000000', '000000000000', 0, 12, '81', 'N', 'SPC')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 14, '3', 'te3', 'Účel', 'Účel', 0, 0, '000', '000', 0, 3, '82', 'N', 'Účel')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 15, '4', 'te4', 'Zakázka', 'zakázka', 0, 0, '000000000000', '000000000000', 0, 12, '83', 'N', 'Zakázka')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 16, 'l', 'nks', 'NKS', 'NKS', 16, 1, ' ', ' ', 30, 12, ' ', 'A', 'Realizátor')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 17, 'm', 'ico', 'IČO', 'IČO', 0, 0, ' ', ' ', 0, 10, ' ', 'N', 'IČO')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 18, 'n', 'c0', 'Příjmy původní', 'P pův', 13, 1, ' ', ' ', 54, 18, ' ', 'N', 'Příjmy (MD) pův.')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 19, 'o', 'c0n', 'Příjmy nové', 'P nové', 14, 1, ' ', ' ', 54, 18, ' ', 'N', 'Příjmy (MD) nové')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 20, 'p', 'c1', 'Výdaje původní', 'V pův', 9, 1, ' ', ' ', 54, 18, ' ', 'N', 'Výdaje (Dal) pův.')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 21, 'q', 'c1n', 'Výdaje nové', 'V nové', 10, 1, ' ', ' ', 54, 18, ' ', 'N', 'Výdaje (Dal) nové')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 22, 'r', 'ixp', 'Identifikátor', 'PID', 12, 1, ' ', ' ', 40, 12, ' ', 'N', 'Identifikátor')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 23, 's', 'xks', 'Název realizátora', 'Realizátor', 3, 1, ' ', ' ', 52, 50, ' ', 'N', 'Název realizátora')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 24, 't', 'xco', 'Název předkladatele', 'Předkladatel', 0, 0, ' ', ' ', 0, 50, ' ', 'N', 'Název předkladatele')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 25, 'u', 'xe0', 'Název ORJ', 'Název ORJ', 17, 1, ' ', ' ', 92, 50, ' ', 'N', 'Název ORJ')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 26, 'v', 'xe1', 'Název akce', 'Akce', 7, 1, ' ', ' ', 106, 50, ' ', 'N', 'Název akce')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 27, 'w', 'drd', 'DRD', 'DRD', 0, 0, ' ', ' ', 0, 1, ' ', 'N', 'Drd')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 28, 'x', 'pp', '%P', '%P', 15, 1, ' ', ' ', 11, 3, ' ', 'N', '%P')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 29, 'y', 'pv', '%V', '%V', 11, 1, ' ', ' ', 11, 3, ' ', 'N', '%V')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 30, 'z', 'den', 'Den', 'Den', 0, 0, ' ', ' ', 0, 1, ' ', 'N', 'Den')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 31, '1', 'rok', 'Rok', 'Rok', 1, 1, ' ', ' ', 20, 1, ' ', 'A', 'Rok')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 32, 'k', 'dfs', 'Druh FS', 'Druh FS', 0, 0, ' ', ' ', 24, 3, ' ', 'N', 'Druh FS')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 33, '9', 'ucs', 'UCS', 'UCS', 18, 1, ' ', ' ', 30, 10, ' ', 'A', 'UCS')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 34, 'O', 'kom', 'Komodita', 'Kom.', 23, 1, ' ', ' ', 30, 20, 'OO', 'A', 'Komodita')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 35, 'K', 'kop', 'Kompetent', 'Komp. ', 24, 1, ' ', ' ', 10, 20, 'KK', 'A', 'Komp.')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 36, 'L', 'pop', 'Popis', 'Popis', 25, 1, ' ', ' ', 100, 100, 'LL', 'A', 'Popis')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 37, 'M', 'dzm', 'Datum změny', 'Datum změny', 26, 1, ' ', ' ', 50, 50, 'MM', 'N', 'Datum změny')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 38, 'N', 'zmp', 'Změnu provedl', 'Změnu provedl', 27, 1, ' ', ' ', 100, 100, 'NN', 'A', 'Změnu provedl')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 39, 'T', 't1a', 'Akce', 'Akce', 28, 0, ' ', ' ', 30, 20, 'TT', 'A', 'Akce')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 40, 'U', 't1b', 'Subjekt', 'Subjekt', 29, 0, ' ', ' ', 30, 20, 'UU', 'A', 'Subjekt')", DO.Rok, DO.Ico);
                this.Database.SQL.Execute("INSERT INTO " +
                   "vas.srvscfu" + @"(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)
                   VALUES(  ?, ?, 41, 'V', 'uus', 'Účtárna', 'Účtárna', 30, 1, ' ', ' ', 30, 20, 'VV', 'A', 'Účtárna')", DO.Rok, DO.Ico);
                

                // vlastni kopirovani z oddilu
                if (DO.Cfu == null || DO.Cfu.IsNull)
                {
                    // When the DTO carries no Cfu, it is looked up in ekodico for the same rok and
                    // ico before GEkoInit is asked for items.
                    DO.Cfu = this.SelectImmediateString("SELECT cfu FROM vas.ekodico WHERE rok=? AND ico=?", DO.Rok, DO.Ico);
                }
                GEkoInit rgeko = new GEkoInit();
                foreach (GEkoCfuItem gci in rgeko.GetEkoCfuSetByCfu(this.SessionInfo.TypAg, DO.Rok, DO.Cfu, false, false))
                {
                    // Only items with UrovenNum above 15 are inserted, each shifted by 26:
                    // UrovenNum 16 becomes 42 and 20 becomes 46. They therefore always follow the
                    // fixed rows 1 to 41 without overlapping them. Zkratka fills both zkratka and
                    // nazev_zobr, and the sixteen values match the sixteen placeholders in order.
                    if (gci.UrovenNum > 15)
                    {
                        this.Database.SQL.Execute("INSERT INTO vas.srvscfu(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)" +
                                        " VALUES( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", DO.Rok, DO.Ico, gci.UrovenNum + 26, gci.Uroven, gci.DbNazev, gci.Nazev, gci.Zkratka, gci.Poradi, gci.Pouziti, gci.Prazdny, gci.Zobrazovany, gci.Delka, gci.DelkaDb, gci.UrovenGinis, gci.Atribut, gci.Zkratka);
                    }
                }
            }

            // srvssfu
            GSrvssfuDataSet.SeznamDataTable dtssfu = new GSrvssfuDataSet().Seznam;
            // srvssfu is copied after both srvscfu branches: the previous rok's rows for the ico
            // are read and written under the target rok.
            GSelectBuilder sBssfu = new GSelectBuilder();
            sBssfu.Add("s.rok")
                .Add("s.ico")
                .Add("s.sloupec")
                .Add("s.uroven")
                .Add("s.nazev")
                .Add("s.zkratka")
                .Add("s.pozice")
                .Add("s.delka")
                .Add("s.dat_zmena")
                .Add("s.zmenu_prov")
                .From("vas.srvssfu s")
                .Where("s.rok", OperatorEnum.Equals, rokEko)
                .Where("s.ico", OperatorEnum.Equals, DO.Ico);
            FillDataTable(dtssfu, sBssfu);
            // Each row is written with RunInsertOrUpdate keyed on ROK, ICO, sloupec and uroven.
            // ROK is replaced by the target rok; the other values, dat_zmena and zmenu_prov
            // included, come unchanged from the source row. When the previous rok has no srvssfu
            // rows, nothing is written.
            foreach (GSrvssfuDataSet.SeznamRow r in dtssfu)
            {
                GInsertUpdateBuilder rIOssfu = new GInsertUpdateBuilder();
                rIOssfu.AddKey("ROK", DO.Rok);
                rIOssfu.AddKey("ICO", r.ico);
                rIOssfu.AddKey("sloupec", r.sloupec);
                rIOssfu.AddKey("uroven", r.uroven);
                rIOssfu.Add("NAZEV", r.nazev);
                rIOssfu.Add("zkratka", r.zkratka);
                rIOssfu.Add("pozice", r.pozice);
                rIOssfu.Add("delka", r.delka);
                rIOssfu.Add("DAT_ZMENA", r.dat_zmena);
                rIOssfu.Add("ZMENU_PROV", r.zmenu_prov);
                rIOssfu.RunInsertOrUpdate(this.Database, "srvssfu");
            }

            // The three optional copies run in this order, each gated by its own DTO flag. CopyAkc
            // throws when IxsPlaNew is empty, after the earlier writes have run. When RunSrvOpen
            // owns the transaction, its rollback undoes those writes.
            if (DO.KopieAdm)
            {
                CopyAdm(DO);
            }

            if (DO.KopiePoz)
            {
                CopyPoz(DO);
            }

            if (DO.KopieAkc)
            {
                CopyAkc(DO);
            }

        }

        /// <summary>
        /// Copies admin data of RokPrevKopieAdm into the target rok for the bar set and then the
        /// srv set. Each set first loses its target-rok rows except those with komp or komp_dec
        /// '00' or '99', which Insertxxx seeded. It then takes in the source rows: skom and vkom
        /// tables through PrelitiKom, the others through PrelitiTabulky.
        /// </summary>
        private void CopyAdm(GSrvOpenDto DO)
        {
            this.Database.SQL.Execute("DELETE FROM vas.barsver WHERE rok = ? AND ico = ? AND komp_dec not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.barvkom WHERE rok = ? AND ico = ? AND komp_dec not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.barvfun WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.bardtyr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.barsdtr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.barskom WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);

            // PrelitiKom repeats the filtered delete and selects source rows with the same filter,
            // so the seeded '00' and '99' rows stay and are not copied twice. PrelitiTabulky
            // deletes every row of its table for the rok and ico before copying. For barvfun and
            // barsdtr, the '00' and '99' rows left by the deletes above are therefore removed, and
            // those tables then hold only what the source rok had.
            PrelitiKom("barskom", DO);
            PrelitiKom("barvkom", DO);
            PrelitiTabulky("barvfun", DO);
            PrelitiTabulky("barstyr", DO);
            PrelitiTabulky("barsdtr", DO);
            PrelitiTabulky("barsome", DO);
            PrelitiTabulky("barsdme", DO);

            this.Database.SQL.Execute("DELETE FROM vas.srvvkom WHERE rok = ? AND ico = ? AND komp_dec not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.srvvfun WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.srvdtyr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.srvsdtr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            this.Database.SQL.Execute("DELETE FROM vas.srvskom WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);

            // The same delete-then-copy sequence runs for the srv set, with srvskom and srvvkom
            // again going through PrelitiKom.
            PrelitiKom("srvskom", DO);
            PrelitiKom("srvvkom", DO);
            PrelitiTabulky("srvvfun", DO);
            PrelitiTabulky("srvstyr", DO);
            PrelitiTabulky("srvsdtr", DO);
        }

        /// <summary>
        /// Copies position data from RokPrevKopiePoz into the target rok and rebuilds bardn00 and
        /// srvdn00 from the copied rows. The deletes at the start filter only on rok_srv or rok,
        /// not on ico, so they clear those tables for the whole rok. The copies must run before the
        /// dn00 builds, because the builds read the srvsixp and srvdixp rows of the target rok_srv.
        /// </summary>
        private void CopyPoz(GSrvOpenDto DO)
        {
            //smaz stavajici pozice a vloz minuly rok
            this.Database.SQL.Execute("DELETE FROM vas.srvskop WHERE rok_srv = ?", DO.Rok);
            this.Database.SQL.Execute("DELETE FROM vas.barvpok WHERE rok_srv = ?", DO.Rok);
            this.Database.SQL.Execute("DELETE FROM vas.srvsixp WHERE rok_srv = ? ", DO.Rok);
            this.Database.SQL.Execute("DELETE FROM vas.srvdixp WHERE rok_srv = ? ", DO.Rok);
            this.Database.SQL.Execute("DELETE FROM vas.bardn00 WHERE rok = ? ", DO.Rok);
            this.Database.SQL.Execute("DELETE FROM vas.srvdn00 WHERE rok = ? ", DO.Rok);

            // During the copy, srvdixp rows get komp '00', and srvsixp rows get aktivita 500 when
            // DeaktivacePoz is set; PrelitiTabulkyPoz applies both.
            PrelitiTabulkyPoz("srvsixp", DO);
            PrelitiTabulkyPoz("srvdixp", DO);
            PrelitiTabulkyPoz("barvpok", DO);
            PrelitiTabulkyPoz("srvskop", DO);

            String copyUE = "";
            // With RozsirenaUcetniVeta set, nine more columns, uek to te9, are appended to both
            // select lists. The target tables must then carry those columns last, because the
            // Informix and MSSQL branches insert with SELECT * and no column list.
            if (AdrGlobals.RozsirenaUcetniVeta)
            { 
                copyUE = ", uek, uel, uem, uen, te5, te6, te7, te8, te9"; 
            }

            // nks and t_nks are read from the table chosen here: srvdixp when TypInst is 10,
            // srvsixp for any other value.
            string colSrvsDix = this.SessionInfo.TypInst == 10 ? "vas.srvdixp" : "vas.srvsixp";

            // Fixed row shape for bardn00. Constants fill verze_c '0', verze_k 0, lic with the
            // session's LicAdr as a quoted literal, typ_ag 150, and zero for sor_id, c0_it, c1_it,
            // m, m_new, m_it and priz_blok. c0 and c1 are copied into both the plain and the _new
            // columns. Column order must match bardn00: the insert is positional on Informix and
            // MSSQL and uses GetTableColums's list on Postgres.
            string cmd =
            string.Format(@"SELECT rok,'0' verze_c,0 verze_k, '{0}' lic,vas.srvdixp.ico,vas.srvdixp.ucs,mesic,komp,radek_z,{1}.nks,150 typ_ag,vas.srvsixp.ixp, drd, den, c0, c1, c0 c0_new, c1 c1_new, {2} dat_zmena, vas.srvsixp.zmenu_prov,
uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, popis, t_ico, {1}.t_nks, '' t_te0, vas.srvsixp.nazev, 0 sor_id, 0 c0_it, 0 c1_it, 0 m, 0 m_new, 0 m_it, xpf_fs, vas.srvdixp.xpf_pf, 0  priz_blok, vas.srvdixp.komodita, vas.srvdixp.uus, vas.srvdixp.ixp_prim{3}"
            , this.SessionInfo.LicAdr // Licence holder id (Lic)
            ,colSrvsDix // pro VU se pouzije srvdixp, jinak srvsixp
            , this.Database.DBConst.Sysdate
            , copyUE
            );

            // Each branch tests ActiveDatabase on its own, so any other database type inserts
            // nothing into bardn00. This first pass takes srvdixp rows whose rok equals the target
            // rok.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Informix's INTO TEMP ... WITH NO LOG creates tmpbardn00 from the select. It is
                // copied into bardn00 and then dropped, so a later run can create it again.
                this.Database.SQL.Execute(cmd + " FROM vas.srvsixp, vas.srvdixp WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok = ? INTO TEMP tmpbardn00 WITH NO LOG",
                                             DO.Rok, DO.Rok);
                this.Database.SQL.Execute(" INSERT INTO vas.bardn00 SELECT * FROM tmpbardn00");
                this.Database.SQL.Execute(" DROP TABLE tmpbardn00");
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                // Postgres staging: the column list is read from bardn00, and the staging name is
                // built from it, "bardn00" giving vastmp.bartdn0. The staging table is cleared
                // before and after use so no rows from an earlier run are carried in.
                string table1 = "bardn00";
                string columns = GetTableColums(table1);
                string table2 = table1.Substring(0, 3) + "t" + table1.Substring(3, 3);

                this.Database.SQL.Execute("DELETE FROM vastmp." + table2);

                // The staging insert names its columns, so the select in cmd must yield exactly as
                // many columns as bardn00 has, in the same order.
                this.Database.SQL.Execute("INSERT INTO vastmp." + table2 + "(" + columns + ")"
                         + cmd + " FROM  vas.srvsixp, vas.srvdixp " +
                         @" WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok = ?",
                         DO.Rok, DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + table1 + "(" + columns + ") SELECT  " + columns
                    + " FROM  vastmp." + table2);
                this.Database.SQL.Execute("DELETE FROM vastmp." + table2);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // On MSSQL, the select into a # temp table, the insert and the drop run as one
                // batch. The two parameters fill the rok_srv and rok placeholders in that order.
                this.Database.SQL.Execute(cmd + " INTO #tmpbardn00 " +
                                          @" FROM vas.srvsixp, vas.srvdixp WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok = ?; " + @"
                                            INSERT INTO vas.bardn00 SELECT * FROM #tmpbardn00; " + @"
                                            DROP TABLE #tmpbardn00; ",
                                             DO.Rok, DO.Rok);
            }

            // Second command, for srvdn00: it adds vas.srvsixp.rok_srv as the first column and
            // leaves out komodita, uus and ixp_prim. It must therefore match srvdn00's column
            // order rather than bardn00's.
            cmd = string.Format(@"SELECT vas.srvsixp.rok_srv, rok,'0' verze_c,0 verze_k, '{0}' lic,vas.srvdixp.ico,vas.srvdixp.ucs,mesic,komp,radek_z,{1}.nks,150 typ_ag,vas.srvsixp.ixp, drd, den, c0, c1, c0 c0_new, c1 c1_new, {2} dat_zmena, vas.srvsixp.zmenu_prov,
uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, popis, t_ico, {1}.t_nks, '' t_te0, vas.srvsixp.nazev, 0 sor_id, 0 c0_it, 0 c1_it, 0 m, 0 m_new, 0 m_it, xpf_fs, vas.srvdixp.xpf_pf",
                    this.SessionInfo.LicAdr // Licence holder id (Lic)
                    , colSrvsDix // pro VU se pouzije srvdixp, jinak srvsixp
                    , this.Database.DBConst.Sysdate);

            // copyUE goes last, as in the first command, so the extra columns follow xpf_pf.
            cmd += copyUE;

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // This pass takes srvdixp rows with rok greater than the target rok, while the
                // bardn00 pass took rok equal to it. Copied srvdixp rows with a smaller rok reach
                // neither table.
                this.Database.SQL.Execute(cmd + " FROM vas.srvsixp, vas.srvdixp WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok > ? INTO TEMP tmpsrvdn00 WITH NO LOG",
                                     DO.Rok, DO.Rok);

                this.Database.SQL.Execute(" INSERT INTO vas.srvdn00 SELECT * FROM tmpsrvdn00");
                this.Database.SQL.Execute("DROP TABLE tmpsrvdn00 ");
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                // "srvdn00" gives the staging table vastmp.srvtdn0 by the same naming rule.
                string table1 = "srvdn00";
                string columns = GetTableColums(table1);
                string table2 = table1.Substring(0, 3) + "t" + table1.Substring(3, 3);

                this.Database.SQL.Execute("DELETE FROM vastmp." + table2);

                this.Database.SQL.Execute("INSERT INTO vastmp." + table2 + "(" + columns + ")"
                         + cmd + " FROM  vas.srvsixp, vas.srvdixp " +
                         @" WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok > ?",
                         DO.Rok, DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + table1 + "(" + columns + ") SELECT  " + columns
                    + " FROM  vastmp." + table2);
                this.Database.SQL.Execute("DELETE FROM vastmp." + table2);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                this.Database.SQL.Execute(cmd + " INTO #tmpsrvdn00 " +
                                          @" FROM vas.srvsixp, vas.srvdixp WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok > ?; " + @"
                                            INSERT INTO vas.srvdn00 SELECT * FROM #tmpsrvdn00; " + @"
                                            DROP TABLE #tmpsrvdn00; ",
                                             DO.Rok, DO.Rok);
            }

            // Both position totals are reset to 0 for the rok first, because the two updates below
            // touch only srvsixp rows that have matching drd 9 rows in srvdixp.
            this.Database.SQL.Execute(@"UPDATE vas.srvsixp SET c_akt_poz = 0, c_dal_poz = 0 WHERE vas.srvsixp.rok_srv = ?", DO.Rok);
            // c_akt_poz becomes the sum of c1 - c0 over matching srvdixp rows with drd 9 and rok
            // equal to the target rok. The count(*) > 0 guard keeps unmatched rows out; otherwise
            // SUM over no rows would give NULL in place of the 0 set above. Example: matches with
            // c0 10, c1 50 and c0 0, c1 20 give 40 + 20 = 60. The five parameters fill the sum's
            // rok_srv and rok, the outer rok_srv, then the count's rok_srv and rok.
            this.Database.SQL.Execute(@"UPDATE vas.srvsixp SET c_akt_poz = ( select sum(c1 - c0) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok = ? and vas.srvdixp.drd = 9 ) WHERE vas.srvsixp.rok_srv = ? AND (select count(*) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok = ? and vas.srvdixp.drd = 9) > 0", DO.Rok, DO.Rok, DO.Rok, DO.Rok, DO.Rok);
            // Same for c_dal_poz with rok greater than the target rok. Only this update also sets
            // dat_zmena, so srvsixp rows with no later drd 9 rows keep the dat_zmena written
            // during the copy.
            this.Database.SQL.Execute(@"UPDATE vas.srvsixp SET c_dal_poz = ( select sum(c1 - c0) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok > ? and vas.srvdixp.drd = 9 ), dat_zmena = " + this.Database.DBConst.Sysdate + " WHERE vas.srvsixp.rok_srv = ? AND (select count(*) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok > ? and vas.srvdixp.drd = 9) > 0", DO.Rok, DO.Rok, DO.Rok, DO.Rok, DO.Rok);
        }

        /// <summary>
        /// Copies srvscia rows from RokPrevKopieAkce into the target rok, taking only rows whose
        /// fin_od to fin_do range takes in the target rok and assigning them to IxsPlaNew. No ico
        /// condition is applied, so rows of every ico are copied.
        /// </summary>
        private void CopyAkc(GSrvOpenDto DO)
        {
            // IxsPlaNew must be given; a null or empty value raises GNonFatalException with code
            // 2680035 before any srvscia row is touched.
            if (DO.IxsPlaNew == null || DO.IxsPlaNew.IsNullOrEmpty)
            {
                throw new GNonFatalException(2680035, 2680035);
            }

            // Informix copies through a temp table with SELECT *, sets rok and ixs_pla in the temp
            // table, and adds the rows back with a plain INSERT.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Doplnena kontrola na rozsah datumu, predtim se kopirovaly i akce mimo plan
                this.Database.SQL.Execute(
                  "SELECT * FROM vas.srvscia WHERE rok = ? AND fin_od <= ? AND fin_do >= ? INTO TEMP tmpsrvscia WITH NO LOG",
                  DO.RokPrevKopieAkce, DO.Rok, DO.Rok);
                this.Database.SQL.Execute("UPDATE tmpsrvscia SET rok =?, ixs_pla = ? WHERE 1 = 1", DO.Rok, DO.IxsPlaNew);
                this.Database.SQL.Execute("INSERT INTO vas.srvscia SELECT * FROM tmpsrvscia");
                this.Database.SQL.Execute("DROP TABLE tmpsrvscia");
            }

            // Postgres reads the rows into a typed GSrvsciaDataSet table, using the column list
            // from GetTableColums. Each row is written back through RunInsertOrUpdate keyed on
            // ROK, ICO and CISLO, with ROK and IXS_PLA replaced. Every other column is copied
            // field by field, so a new srvscia column needs its own Add here to be carried over.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                string table = "srvscia";
                string vyberSloupce = GetTableColums(table);

                GSrvsciaDataSet.SeznamDataTable dt = new GSrvsciaDataSet().Seznam;
                // The three parameters are the source rok, then the target rok twice, for fin_od
                // <= rok and fin_do >= rok.
                FillDataTable(dt,@" SELECT " + vyberSloupce + " FROM  " + table + " WHERE rok = ?  AND fin_od <= ? AND fin_do >= ?",
                                          DO.RokPrevKopieAkce, DO.Rok, DO.Rok);

                foreach (GSrvsciaDataSet.SeznamRow r in dt)
                {
                    GInsertUpdateBuilder rIOcia = new GInsertUpdateBuilder();
                    rIOcia.AddKey("ROK", DO.Rok);
                    rIOcia.AddKey("ICO", r.ico);
                    rIOcia.AddKey("CISLO", r.cislo);
                    rIOcia.Add("NAZEV", r.nazev);
                    rIOcia.Add("TYP", r.typ);
                    rIOcia.Add("ADRESA1", r.adresa1); rIOcia.Add("ADRESA2", r.adresa2);
                    rIOcia.Add("ADRESA3", r.adresa3); rIOcia.Add("FIN_OD", r.fin_od); rIOcia.Add("FIN_DO", r.fin_do);
                    rIOcia.Add("REAL_OD", r.real_od); rIOcia.Add("REAL_DO", r.real_do); rIOcia.Add("PRIJMENI", r.prijmeni);
                    rIOcia.Add("JMENO", r.jmeno); rIOcia.Add("OS_CISLO", r.os_cislo); rIOcia.Add("TELEFON", r.telefon);
                    rIOcia.Add("DAT_ZMENA", r.dat_zmena);
                    rIOcia.Add("ZMENU_PROV", r.zmenu_prov);
                    rIOcia.Add("KTG_AKCE", r.ktg_akce); rIOcia.Add("SKP_AKCE", r.skp_akce); rIOcia.Add("PSK_AKCE", r.psk_akce);
                    rIOcia.Add("AKTIVITA", r.aktivita);
                    rIOcia.Add("INV_CIS", r.inv_cis);
                    rIOcia.Add("MANDATAR", r.mandatar); rIOcia.Add("T_NKS", r.t_nks); rIOcia.Add("NKS", r.nks); rIOcia.Add("XPF_PF", r.xpf_pf);
                    rIOcia.Add("ZAD", r.zad); rIOcia.Add("CEVID", r.cevid); rIOcia.Add("CPP", r.cpp); rIOcia.Add("CHP", r.chp); rIOcia.Add("CIP", r.cip);
                    rIOcia.Add("C_NATO", r.c_nato); rIOcia.Add("C_IPF", r.c_ipf);
                    rIOcia.Add("CPPS01", r.cpps01); rIOcia.Add("CPPS02", r.cpps02); rIOcia.Add("CPPS03", r.cpps03); rIOcia.Add("CPPS04", r.cpps04); rIOcia.Add("CPPS05", r.cpps05);
                    rIOcia.Add("IXS_PLA", DO.IxsPlaNew);
                    rIOcia.Add("MJ", r.mj); rIOcia.Add("C_PD", r.c_pd); rIOcia.Add("CISLO_PD", r.cislo_pd); rIOcia.Add("XPF_NATO", r.xpf_nato);
                    rIOcia.Add("CIS_REAL", r.cis_real); rIOcia.Add("PRIJ_DOT", r.prij_dot); rIOcia.Add("SKP", r.skp); rIOcia.Add("C_CELK", r.c_celk);
                    rIOcia.Add("IXS_CIA", r.ixs_cia); rIOcia.Add("IXS_FUN_AKT", r.ixs_fun_akt); rIOcia.Add("UCS", r.ucs); rIOcia.Add("IXS_FUN_ZAD", r.ixs_fun_zad);
                    rIOcia.Add("TYP_VZB", r.typ_vzb); rIOcia.Add("DAT_MPD", r.dat_mpd); rIOcia.Add("PRIZ_AZ", r.priz_az); rIOcia.Add("STAV_INP", r.stav_inp);
                    rIOcia.Add("IXS_CSP", r.ixs_csp); rIOcia.Add("SKP_AKC", r.skp_akc); rIOcia.Add("PSK_AKC", r.psk_akc); rIOcia.Add("UPRESNENI", r.upresneni);
                    rIOcia.Add("PRIZ_RAM_DOH", r.priz_ram_doh); rIOcia.Add("IXS_DRUH_REAL", r.ixs_druh_real); rIOcia.Add("REZIM_REAL", r.rezim_real);
                    rIOcia.Add("POVOL_REAL", r.povol_real); rIOcia.Add("PRIZ_FIN", r.priz_fin); rIOcia.Add("IXS_CSL", r.ixs_csl);
                    rIOcia.RunInsertOrUpdate(this.Database, "srvscia");
                }
            }


            // MSSQL runs the whole copy as one batch. The five parameters follow the placeholders:
            // source rok, target rok twice for the range, then the target rok and IxsPlaNew for
            // the update.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                this.Database.SQL.Execute(
                                      @"SELECT * INTO #tmpsrvscia FROM vas.srvscia WHERE rok = ? AND fin_od <= ? AND fin_do >= ?; " + @"
                                        UPDATE #tmpsrvscia SET rok =?, ixs_pla = ? WHERE 1 = 1; " + @"
                                        INSERT INTO vas.srvscia SELECT * FROM #tmpsrvscia; " + @"
                                        DROP TABLE #tmpsrvscia; ",
                                      DO.RokPrevKopieAkce, DO.Rok, DO.Rok, DO.Rok, DO.IxsPlaNew);
            }
        }

        /// <summary>
        /// Copies one position table's rows from RokPrevKopiePoz to the target rok_srv and stamps
        /// dat_zmena with the database Sysdate. It deletes nothing itself, so CopyPoz clears the
        /// target rok_srv beforehand.
        /// </summary>
        private void PrelitiTabulkyPoz(string tableOrig, GSrvOpenDto DO)
        {
            string table = "tmp" + tableOrig;
            // extCol and extDeactivate are appended to the SET clause, and each is empty unless
            // its table matches. For srvskop and barvpok, only rok_srv and dat_zmena change.
            // Example: srvsixp with DeaktivacePoz set gives SET rok_srv = ?, aktivita = 500,
            // dat_zmena = Sysdate.
            string extCol = tableOrig == "srvdixp" ? ", komp = '00'" : "";
            string extDeactivate = tableOrig == "srvsixp" && DO.DeaktivacePoz ? ", aktivita = 500" : "";
            // Informix uses a temp table named tmp plus the table name, for example tmpsrvsixp. It
            // is created by INTO TEMP, updated, copied back and dropped.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                this.Database.SQL.Execute("SELECT * FROM vas." + tableOrig + " WHERE rok_srv = ? INTO TEMP " + table + " WITH NO LOG", DO.RokPrevKopiePoz);
                this.Database.SQL.Execute("UPDATE  " + table + " SET rok_srv = ?" + extCol + extDeactivate + ", dat_zmena = " + this.Database.DBConst.Sysdate + "  WHERE 1 = 1", DO.Rok);
                this.Database.SQL.Execute("INSERT INTO vas." + tableOrig + " SELECT * FROM  " + table);
                this.Database.SQL.Execute("DROP TABLE  " + table);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                // The staging name is the first three letters, then "t", then the next three:
                // "srvsixp" gives srvtsix and "barvpok" gives bartvpo. "srvskop" would give
                // srvtsko and is mapped to srvtkop instead. A name shorter than six characters
                // would make Substring throw.
                string columns = GetTableColums(tableOrig);
                string tableTemp = tableOrig.Substring(0, 3) + "t" + tableOrig.Substring(3, 3);
                if (tableOrig == "srvskop")
                {
                    tableTemp = "srvtkop";
                }

             
                this.Database.SQL.Execute("DELETE FROM vastmp." + tableTemp);

                // Both inserts name the columns from GetTableColums, so the staging and target
                // tables must hold every column of the source table.
                this.Database.SQL.Execute("INSERT INTO vastmp." + tableTemp + "(" +
                            columns + ") SELECT " + columns + 
                            " FROM  " + tableOrig + " WHERE " +
                            "rok_srv = ?", DO.RokPrevKopiePoz);

                this.Database.SQL.Execute("UPDATE vastmp." + tableTemp + @" SET 
                                       rok_srv = ?" + extCol + extDeactivate + @", 
                                       dat_zmena = " + this.Database.DBConst.Sysdate + @"
                                       WHERE 1 = 1", DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + tableOrig
                         + "(" + columns + ") SELECT  " + columns
                    + " FROM  vastmp." + tableTemp);
                this.Database.SQL.Execute("DELETE FROM vastmp." + tableTemp);
            }

            // MSSQL runs one batch; RokPrevKopiePoz fills the select's placeholder, then Rok fills
            // the update's.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                this.Database.SQL.Execute(@"SELECT * INTO #" + table + " FROM vas." + tableOrig + @" WHERE rok_srv = ?; " + @"
                                          UPDATE #" + table + " SET rok_srv = ?" + extCol + extDeactivate + @", dat_zmena = " + this.Database.DBConst.Sysdate + @" WHERE 1 = 1; " + @"
                                          INSERT INTO vas." + tableOrig + " SELECT * FROM #" + table + "; " + @"
                                          DROP TABLE #" + table + "; ", DO.RokPrevKopiePoz, DO.Rok);
            }
        }

        /// <summary>
        /// Copies komp rows for one ico from RokPrevKopieAdm to the target rok, leaving out komp
        /// '00' and '99' on both sides. Target rows are deleted with that filter and source rows
        /// are selected with it, so the seeded '00' and '99' rows stay and are not copied twice.
        /// </summary>
        private void PrelitiKom(string tableOrig, GSrvOpenDto DO)
        {
            string table = "tmp" + tableOrig;

            string extColl = " AND komp not in ('00', '99')";
            // vkom tables filter on komp_dec instead of komp. The check reads four characters from
            // position 3, so "barvkom" yields "vkom" and "barskom" yields "skom". A name shorter
            // than seven characters would make Substring throw.
            if (tableOrig.Substring(3, 4) == "vkom") { extColl = " AND komp_dec not in ('00', '99')"; }

            // delete duplicity
            this.Database.SQL.Execute("DELETE FROM vas." + tableOrig + " WHERE rok = ? and ico = ? " + extColl, DO.Rok, DO.Ico);

            // Informix uses tmp plus the table name as temp table. RokPrevKopieAdm and Ico fill
            // the select, then Rok fills the update.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                this.Database.SQL.Execute(" SELECT  *" +
                            " FROM vas." + tableOrig + @" WHERE rok = ? AND ico = ? " + extColl +
                            " INTO TEMP " + table + " WITH NO LOG; ", DO.RokPrevKopieAdm, DO.Ico);

                this.Database.SQL.Execute("UPDATE  " + table + " SET rok = ?, dat_zmena = " + this.Database.DBConst.Sysdate + " WHERE 1 = 1; ", DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + tableOrig + " SELECT * FROM  " + table);

                this.Database.SQL.Execute("DROP TABLE " + table);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                string columns = GetTableColums(tableOrig);
                // "barskom" gives the staging table vastmp.bartsko and "srvvkom" gives
                // vastmp.srvtvko.
                string tableTemp = tableOrig.Substring(0, 3) + "t" + tableOrig.Substring(3, 3);

                this.Database.SQL.Execute("DELETE FROM vastmp." + tableTemp);

                this.Database.SQL.Execute(" INSERT INTO vastmp." + tableTemp + "(" +
                            columns + ") SELECT " + columns + 
                            " FROM  " + tableOrig + @" WHERE rok = ? AND ico = ? " + extColl, DO.RokPrevKopieAdm, DO.Ico);

                this.Database.SQL.Execute("UPDATE vastmp." + tableTemp + @" SET 
                                        rok = ?, dat_zmena = " + this.Database.DBConst.Sysdate + @"
                                       WHERE 1 = 1", DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + tableOrig + "(" +
                            columns + ") SELECT  " + columns + 
                    " FROM  vastmp." + tableTemp);

                this.Database.SQL.Execute("DELETE FROM vastmp." + tableTemp);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // The MSSQL batch takes RokPrevKopieAdm, Ico and Rok in placeholder order.
                this.Database.SQL.Execute(@"SELECT * INTO #" + table + " FROM vas." + tableOrig + " WHERE rok = ? AND ico = ? " + extColl + "; " + @"
                                          UPDATE #" + table + " SET rok = ?, dat_zmena = " + this.Database.DBConst.Sysdate + @" WHERE 1 = 1; " + @"
                                          INSERT INTO vas." + tableOrig + " SELECT * FROM #" + table + "; " + @"
                                          DROP TABLE #" + table, DO.RokPrevKopieAdm, DO.Ico, DO.Rok);
            }
        }

        /// <summary>
        /// Returns a vas table's column names as one comma-separated list, in SELECT * order, for
        /// the explicit column lists in the Postgres branches, which are its only callers. It reads
        /// at most 10 rows, only to get the DataTable schema. Example: columns rok, ico and nazev
        /// build "rok, ico, nazev, ", and cutting the last two characters leaves "rok, ico, nazev".
        /// </summary>
        private string GetTableColums(string tableOrig)
        {
            DataTable dt = new DataTable();
            base.FillDataTable(dt, "SELECT * FROM vas." + tableOrig + " LIMIT 10");
            string columns = "";
            foreach (DataColumn dc in dt.Columns)
            {
                columns = columns + dc.ColumnName + ", ";
            }
            columns = columns.Substring(0, columns.Length - 2);
            return columns;
        }

        /// <summary>
        /// Copies all rows of one table for the ico from RokPrevKopieAdm to the target rok, after
        /// deleting every target-rok row for that ico. Unlike PrelitiKom it has no komp filter, so
        /// the table ends with the source rok's rows for that ico.
        /// </summary>
        private void PrelitiTabulky(string tableOrig, GSrvOpenDto DO)
        {
            string table = "tmp" + tableOrig;

            // delete duplicity
            this.Database.SQL.Execute("DELETE FROM vas." + tableOrig + " WHERE rok = ? and ico = ?", DO.Rok, DO.Ico);

            // Informix uses tmp plus the table name as a temp table, which is dropped after the
            // copy.
            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                this.Database.SQL.Execute(" SELECT  *" +
                            " FROM vas." + tableOrig + @" WHERE rok = ? AND ico = ?"
                            + " INTO TEMP " + table + " WITH NO LOG", DO.RokPrevKopieAdm, DO.Ico);

                this.Database.SQL.Execute("UPDATE  " + table + " SET rok = ?, dat_zmena = " + this.Database.DBConst.Sysdate + " WHERE 1 = 1", DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + tableOrig + " SELECT * FROM " + table);

                this.Database.SQL.Execute("DROP TABLE " + table);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                string columns = GetTableColums(tableOrig);
                // "barvfun" gives the staging table vastmp.bartvfu, and "barstyr" gives
                // vastmp.bartsty.
                string tableTemp = tableOrig.Substring(0, 3) + "t" + tableOrig.Substring(3, 3);

                this.Database.SQL.Execute("DELETE FROM vastmp." + tableTemp);

                this.Database.SQL.Execute(" INSERT INTO vastmp." + tableTemp + "(" +
                            columns + ") SELECT " + columns + 
                            " FROM  vas." + tableOrig + @" WHERE rok = ? AND ico = ? ", DO.RokPrevKopieAdm, DO.Ico);

                this.Database.SQL.Execute("UPDATE vastmp." + tableTemp + @" SET 
                                        rok = ?, dat_zmena = " + this.Database.DBConst.Sysdate + @"
                                       WHERE 1 = 1", DO.Rok);

                this.Database.SQL.Execute("INSERT INTO vas." + tableOrig + "(" +
                          columns + ") SELECT  " + columns +
                            " FROM  vastmp." + tableTemp);

                this.Database.SQL.Execute("DELETE FROM vastmp." + tableTemp);
            }

            if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // The MSSQL batch takes RokPrevKopieAdm, Ico and Rok in placeholder order.
                this.Database.SQL.Execute(@"SELECT * INTO #" + table + " FROM vas." + tableOrig + @" WHERE rok = ? AND ico = ?; " + @"
                                          UPDATE #" + table + " SET rok = ?, dat_zmena = " + this.Database.DBConst.Sysdate + @" WHERE 1 = 1; " + @"
                                          INSERT INTO vas." + tableOrig + " SELECT * FROM #" + table + "; " + @"
                                          DROP TABLE #" + table, DO.RokPrevKopieAdm, DO.Ico, DO.Rok);
            }
        }

        /// <summary>
        /// Seeds the default komp rows for one table set when prefix+"sver" has no row with
        /// komp_dec '00' for the ico and rok. It writes two skom rows (komp '99' and '00'), then
        /// two vkom rows: komp_dec '00' under komp_cent 'xx' with poc_pod_komp 1, and komp_dec '99'
        /// under komp_cent '00' with 0. Last comes one sver row with komp_dec '00'. That sver row
        /// is what the check looks for, so a second call inserts nothing. Example: prefix "bar"
        /// writes to vas.barskom, vas.barvkom and vas.barsver.
        /// </summary>
        private void Insertxxx(string prefix, GSrvOpenDto DO)
        {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ico", OperatorEnum.Equals, DO.Ico);
            wb.Add("rok", OperatorEnum.Equals, DO.Rok);
            // The komp_dec condition is passed as literal SQL text, next to the typed ico and rok
            // conditions.
            wb.Add("komp_dec = '00'");
            if (SelectImmediateInt16("Select count(*) from vas." + prefix + "sver", wb) == 0)
            {
                GInsertUpdateBuilder bI = new GInsertUpdateBuilder();
                bI.AddKey("ico", DO.Ico);
                bI.AddKey("rok", DO.Rok);
                bI.AddKey("komp", new GString("99"));
                bI.Add("typ_komp", new GInt16(0));
                bI.Add("kod", new GString("99"));
                bI.Add("nazev", new GString("Zbytková kompetence"));
                bI.Add("poznamka", new GString("Zbytková kompetence"));
                bI.Add("aktivita", new GInt16(100));
                bI.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                bI.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                bI.RunInsert(this.Database, "vas." + prefix + "skom");

                GInsertUpdateBuilder bO = new GInsertUpdateBuilder();
                bO.AddKey("ico", DO.Ico);
                bO.AddKey("rok", DO.Rok);
                bO.AddKey("komp", new GString("00"));
                bO.Add("typ_komp", new GInt16(0));
                bO.Add("kod", new GString("00"));
                bO.Add("nazev", new GString("Centrální kompetence"));
                bO.Add("poznamka", new GString("Centrální kompetence"));
                bO.Add("aktivita", new GInt16(100));
                bO.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                bO.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                bO.RunInsert(this.Database, "vas." + prefix + "skom");

                GInsertUpdateBuilder bT = new GInsertUpdateBuilder();
                bT.AddKey("ico", DO.Ico);
                bT.AddKey("rok", DO.Rok);
                bT.AddKey("komp_dec", new GString("00"));
                bT.Add("komp_cent", new GString("xx"));
                bT.Add("poc_pod_komp", new GInt16(1));
                bT.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                bT.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                bT.RunInsert(this.Database, "vas." + prefix + "vkom");

                GInsertUpdateBuilder bFo = new GInsertUpdateBuilder();
                bFo.AddKey("ico", DO.Ico);
                bFo.AddKey("rok", DO.Rok);
                bFo.AddKey("komp_dec", new GString("99"));
                bFo.Add("komp_cent", new GString("00"));
                bFo.Add("poc_pod_komp", new GInt16(0));
                bFo.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                bFo.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                bFo.RunInsert(this.Database, "vas." + prefix + "vkom");

                // The sver row passes verze_c '0', verze_k 0, verze_c_num 0, s_nav 10 and
                // priz_sehr 20 as keys, with popis as a plain value.
                GInsertUpdateBuilder bW = new GInsertUpdateBuilder();
                bW.AddKey("ico", DO.Ico);
                bW.AddKey("rok", DO.Rok);
                bW.AddKey("komp_dec", new GString("00"));
                bW.AddKey("verze_c", new GString("0"));
                bW.AddKey("verze_k", new GInt16(0));
                bW.AddKey("s_nav", new GInt16(10));
                bW.AddKey("priz_sehr", new GInt16(20));
                bW.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                bW.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                bW.AddKey("verze_c_num", new GInt16(0));
                bW.Add("popis", new GString("Základní centrální verze"));
                bW.RunInsert(this.Database, "vas." + prefix + "sver");
            }
        }
        #endregion

        #region Transaction wrappers
        /// <summary>
        /// Interface entry; it passes newTransaction true, so the call gets a fresh context and a
        /// disconnect afterwards.
        /// </summary>
        IEnumerable<GSrvsplaDto> IGISlSrvOpen.SeznamPlanu(GInt16 rok)
        {
            return SeznamPlanu(rok, true);
        }

        /// <summary>
        /// With newTransaction true, it reinitializes the server context before the query and
        /// disconnects in finally; with false, it runs in the caller's context. A GException passes
        /// through unchanged, and any other exception is wrapped by GetUnexpectedException.
        /// </summary>
        public IEnumerable<GSrvsplaDto> SeznamPlanu(GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamPlanu(rok);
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
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry; it passes newTransaction true so the count runs in its own context.
        /// </summary>
        GInt32 IGISlSrvOpen.PocetSmsa(GString ico, GInt32 rok)
        {
            return PocetSmsa(ico, rok, true);
        }

        /// <summary>
        /// Same wrapper pattern as SeznamPlanu. Trans_Commit_RunSrvOpen calls it with false so the
        /// count runs inside the open transaction.
        /// </summary>
        public GInt32 PocetSmsa(GString ico, GInt32 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_PocetSmsa(ico, rok);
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
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry; it passes newTransaction true.
        /// </summary>
        int IGISlSrvOpen.Pocetsobd(GInt16 rok)
        {
            return Pocetsobd(rok, true);
        }

        /// <summary>
        /// Same wrapper pattern; it issues no commit or rollback because the call only reads.
        /// </summary>
        public int Pocetsobd(GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Pocetsobd(rok);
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
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry for the open step; it passes newTransaction true so the wrapper owns
        /// commit and rollback.
        /// </summary>
        void IGISlSrvOpen.RunSrvOpen(GSrvOpenDto DO)
        {
            RunSrvOpen(DO, true);
        }

        /// <summary>
        /// Commits only after Trans_Commit_RunSrvOpen returns without an exception. Any exception
        /// is rolled back first, then rethrown as is when it is a GException or wrapped otherwise.
        /// With newTransaction false, nothing is committed or rolled back here, and the caller must
        /// do it. The disconnect in finally runs after the Commit or Rollback.
        /// </summary>
        public void RunSrvOpen(GSrvOpenDto DO, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_RunSrvOpen(DO);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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
