using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Business Logic pro akce
    /// </summary>
    public class GServerOpen : GEkoBaseAppLogic, IGServerOpen, IGObject, ELDENIAServerGenerator482
    {
        #region ============ Business Logic

        /// <summary>
        /// #####OpenServer
        /// </summary>
        /// <param name="rok"></param>
        /// <returns></returns>
        public Int32 Trans_Pocetsobd(GInt16 rok)
        {
            DataTable DT = new DataTable();
            GWhereBuilder WB = new GWhereBuilder();

            WB.Add("ROK", OperatorEnum.Equals, rok);
            // Fill
            FillDataTable(DT, "SELECT count(*) FROM vas.srvsobd WHERE ", WB);

            return Int32.Parse(DT.Rows[0][0].ToString());
        }

        /// <summary>
        /// BL: #####RunServerOpen
        /// </summary>
        public void Trans_Commit_RunServerOpen(GServerOpenDO DO)
        {
            Database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;

            GWhereBuilder WB = new GWhereBuilder();

            WB.Add("ico", OperatorEnum.Equals, DO.Ico);
            WB.Add("rok", OperatorEnum.Equals, DO.Rok);

            // LOCALS
            DO.Pocetscfu = base.SelectImmediateInt16("Select count(*) from vas.srvscfu", WB);

            WB = new GWhereBuilder();

            WB.Add("ico", OperatorEnum.Equals, DO.Ico);
            WB.Add("rok", OperatorEnum.Equals, new GInt16((int)DO.Rok - 1));

            DO.PocetscfuPrev = base.SelectImmediateInt16("Select count(*) from vas.srvscfu", WB);

            #region PREPARE FIRMA

            // child tables 
            if (DO.PocetSmsa == 0)
            {
                DataTable DT1 = new DataTable();

                base.FillDataTable(DT1, "SELECT ktg_akce FROM vas.srvckta");

                foreach (DataRow item in DT1.Rows)
                {
                    GInsertUpdateBuilder rsmsa = new GInsertUpdateBuilder();
                    rsmsa.Add("ico", DO.Ico);
                    rsmsa.Add("rok_od", DO.Rok);
                    rsmsa.Add("ktg_akce", new GString(item[0].ToString()));
                    rsmsa.Add("te1_msk", DO.SmsAval);
                    rsmsa.Add("rok_do", new GInt16(2049));
                    rsmsa.AddDZ(null);

                    rsmsa.RunInsert(Database, "vas.srvsmsa", true);
                }
            }

            if (DO.Pocetekosobd == 0)
            {
                GInt16 Iaktivita = 100;

                if (DO.RokBalanc == true)
                {
                    Iaktivita = 300;
                }

                GInsertUpdateBuilder rsobd = new GInsertUpdateBuilder();
                rsobd.AddKey("rok", DO.Rok);
                rsobd.Add("ixs_roz", DO.IxsRoz);
                rsobd.Add("aktivita", Iaktivita);
                rsobd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                rsobd.Add("zmenu_prov", base.SessionInfo.IxsZmp);

                rsobd.RunInsert(Database, "vas.srvsobd", true);
            }

            // vazebni tabulka na srvscfu
            Insertxxx("bar", DO);
            Insertxxx("srv", DO);

            GInt16 Rokm11 = new GInt16((int)DO.Rok - 1);

            #region (1) Cfu  srvscfu
            if (DO.Pocetscfu > 0)
            {
                Database.SQL.Execute("DELETE FROM vas.srvscfu WHERE rok = ? AND ico = ?", DO.Rok, DO.Ico);
            }

            if (DO.PocetscfuPrev > 0)
            {
                // 1. ekotcfu (DELETE) ja na ekotcfu -> rok, dost
                Database.SQL.Execute("DELETE FROM vas.ekotcfu");

                Database.SQL.Execute(
                    "INSERT INTO  vas.ekotcfu " +
                    "(log_por_cislo, rok, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_dist) " +
                    "SELECT " + SessionInfo.LogPorCislo + ", rok, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr " +
                    "FROM vas.srvscfu " +
                    "WHERE rok = ? and ico = ?", Rokm11, DO.Ico);

                // 2.Mam na ekotcfu -> rok = DO.Rok, odstranim srvscfu DELETE
                Database.SQL.Execute("UPDATE vas.ekotcfu SET rok = ? WHERE 1 = 1", DO.Rok);

                Database.SQL.Execute("DELETE FROM vas.srvscfu WHERE rok = ? and ico = ?", DO.Rok, DO.Ico);

                // 3. zpet do srvscfu 
                Database.SQL.Execute(
                    "INSERT INTO vas.srvscfu " +
                "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
                "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
                "SELECT rok, '" + Convert.ToString(DO.Ico).Replace("'", "''") + "', uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
                "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_dist" +
                " FROM vas.ekotcfu");

                // 4. vycistim
                Database.SQL.Execute("DELETE FROM vas.ekotcfu");
            }
            else
            {
                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
                "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
                "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
                "VALUES( ?, ?, 1, 'a', 'uea', 'Syntetický účet', 'SU', 0, 0, '000', '000', 0, 3, '0', 'N', 'SU')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 2, 'b', 'ueb', 'Analytický účet', 'AU', 0, 0, '00', '00', 0, 2, '1', 'N', 'AU')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
             "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
             "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
             "VALUES(  ?, ?, 3, 'c', 'uec', 'Kapitola', 'KAP', 0, 0, '00', '00', 0, 2, '2', 'N', 'Kap')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 4, 'd', 'ued', 'Oddíl paragraf', 'ODPA', 5, 1, '0000', '0000', 16, 4, '3', 'A', 'OdPa')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 5, 'e', 'uee', 'Položka', 'POL', 4, 1, '0000', '0000', 12, 4, '4', 'A', 'Pol')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 6, 'f', 'uef', 'Záznamová položka', 'ZP', 0, 0, '000', '000', 0, 3, '5', 'N', 'ZP')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 7, 'g', 'ueg', 'Účelový zdroj', 'UZ', 8, 1, '000', '000', 15, 8, '6', 'A', 'Zdroj')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 8, 'h', 'ueh', 'Podpararagraf', 'POPA', 0, 0, '000', '000', 0, 4, '31', 'N', 'POPa')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 9, 'i', 'uei', 'Podpoložka', 'PPOL', 0, 0, '000', '000', 12, 3, '41', 'N', 'PPol')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 10, 'j', 'uej', 'Sazba DPH', 'DPH', 0, 0, '00', '00', 0, 2, '51', 'N', 'DPH')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 11, '0', 'te0', 'ORJ', 'ORJ', 2, 1, '0000', '0000', 14, 4, '7', 'A', 'ORJ')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 12, '1', 'te1', 'ORG', 'ORG', 6, 1, '0000000000000', '0000000000000', 40, 13, '8', 'A', 'Akce')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 13, '2', 'te2', 'SPC', 'SPC', 0, 0, '000000000000', '000000000000', 0, 12, '81', 'N', 'SPC')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 14, '3', 'te3', 'Účel', 'Účel', 0, 0, '000', '000', 0, 3, '82', 'N', 'Účel')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
            "VALUES(  ?, ?, 15, '4', 'te4', 'Zakázka', 'zakázka', 0, 0, '000000000000', '000000000000', 0, 12, '83', 'N', 'Zakázka')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu   " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)   " +
            "VALUES(  ?, ?, 16, 'l', 'nks', 'NKS', 'NKS', 16, 1, ' ', ' ', 30, 12, ' ', 'A', 'Realizátor')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)     " +
            "VALUES(  ?, ?, 17, 'm', 'ico', 'IČO', 'IČO', 0, 0, ' ', ' ', 0, 10, ' ', 'N', 'IČO')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)     " +
            "VALUES(  ?, ?, 18, 'n', 'c0', 'Příjmy původní', 'P pův', 13, 1, ' ', ' ', 54, 18, ' ', 'N', 'Příjmy (MD) pův.')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)     " +
            "VALUES(  ?, ?, 19, 'o', 'c0n', 'Příjmy nové', 'P nové', 14, 1, ' ', ' ', 54, 18, ' ', 'N', 'Příjmy (MD) nové')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)      " +
            "VALUES(  ?, ?, 20, 'p', 'c1', 'Výdaje původní', 'V pův', 9, 1, ' ', ' ', 54, 18, ' ', 'N', 'Výdaje (Dal) pův.')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)   " +
            "VALUES(  ?, ?, 21, 'q', 'c1n', 'Výdaje nové', 'V nové', 10, 1, ' ', ' ', 54, 18, ' ', 'N', 'Výdaje (Dal) nové')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)    " +
            "VALUES(  ?, ?, 22, 'r', 'ixp', 'Identifikátor', 'PID', 12, 1, ' ', ' ', 40, 12, ' ', 'N', 'Identifikátor')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)      " +
            "VALUES(  ?, ?, 23, 's', 'xks', 'Název realizátora', 'Realizátor', 3, 1, ' ', ' ', 52, 50, ' ', 'N', 'Název realizátora')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)      " +
            "VALUES(  ?, ?, 24, 't', 'xco', 'Název předkladatele', 'Předkladatel', 0, 0, ' ', ' ', 0, 50, ' ', 'N', 'Název předkladatele')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
           "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
           "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
           "VALUES(  ?, ?, 25, 'u', 'xe0', 'Název ORJ', 'Název ORJ', 17, 1, ' ', ' ', 92, 50, ' ', 'N', 'Název ORJ')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)      " +
            "VALUES(  ?, ?, 26, 'v', 'xe1', 'Název akce', 'Akce', 7, 1, ' ', ' ', 106, 50, ' ', 'N', 'Název akce')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)    " +
            "VALUES(  ?, ?, 27, 'w', 'drd', 'DRD', 'DRD', 0, 0, ' ', ' ', 0, 1, ' ', 'N', 'Drd')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
             "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
             "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)   " +
             "VALUES(  ?, ?, 28, 'x', 'pp', '%P', '%P', 15, 1, ' ', ' ', 11, 3, ' ', 'N', '%P')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)    " +
            "VALUES(  ?, ?, 29, 'y', 'pv', '%V', '%V', 11, 1, ' ', ' ', 11, 3, ' ', 'N', '%V')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
            "VALUES(  ?, ?, 30, 'z', 'den', 'Den', 'Den', 0, 0, ' ', ' ', 0, 1, ' ', 'N', 'Den')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
            "VALUES(  ?, ?, 31, '1', 'rok', 'Rok', 'Rok', 1, 1, ' ', ' ', 20, 1, ' ', 'A', 'Rok')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
            "VALUES(  ?, ?, 32, 'k', 'dfs', 'Druh FS', 'Druh FS', 0, 0, ' ', ' ', 24, 3, ' ', 'N', 'Druh FS')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu   " +
              "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
              "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
              "VALUES(  ?, ?, 33, '9', 'ucs', 'UCS', 'UCS', 18, 1, ' ', ' ', 30, 10, ' ', 'A', 'UCS')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)    " +
            "VALUES(  ?, ?, 34, 'O', 'kom', 'Komodita', 'Kom.', 23, 1, ' ', ' ', 30, 20, 'OO', 'A', 'Komodita')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)    " +
            "VALUES(  ?, ?, 35, 'K', 'kop', 'Kompetent', 'Komp. ', 24, 1, ' ', ' ', 10, 20, 'KK', 'A', 'Komp.')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu" +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)    " +
            "VALUES(  ?, ?, 36, 'L', 'pop', 'Popis', 'Popis', 25, 1, ' ', ' ', 100, 100, 'LL', 'A', 'Popis')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu   " +
            "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
            "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)   " +
            "VALUES(  ?, ?, 37, 'M', 'dzm', 'Datum změny', 'Datum změny', 26, 1, ' ', ' ', 50, 50, 'MM', 'N', 'Datum změny')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu   " +
           "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
           "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
           "VALUES(  ?, ?, 38, 'N', 'zmp', 'Změnu provedl', 'Změnu provedl', 27, 1, ' ', ' ', 100, 100, 'NN', 'A', 'Změnu provedl')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu  " +
           "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
           "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)  " +
           "VALUES(  ?, ?, 39, 'T', 't1a', 'Akce', 'Akce', 28, 0, ' ', ' ', 30, 20, 'TT', 'A', 'Akce')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu   " +
           "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
           "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)   " +
           "VALUES(  ?, ?, 40, 'U', 't1b', 'Subjekt', 'Subjekt', 29, 0, ' ', ' ', 30, 20, 'UU', 'A', 'Subjekt')", DO.Rok, DO.Ico);

                Database.SQL.Execute("INSERT INTO vas.srvscfu   " +
           "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
           "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr)      " +
           "VALUES(  ?, ?, 41, 'V', 'uus', 'Účtárna', 'Účtárna', 30, 1, ' ', ' ', 30, 20, 'VV', 'A', 'Účtárna')", DO.Rok, DO.Ico);

                if (RozsirenaUcetniVeta == true)
                {
                    AddSlova(DO);
                }
            }

            #endregion (1) Cfu  srvscfu

            #endregion PREPARE FIRMA

            #region STANDARDNI CODE 

            // (1.d) PREPARE FIRMA.KDE JE TECHTYP = rok
            // #### STANDARD (2) srvssfu  informace pro sloupce v horni hlavicce vas.srvssfu (sloupec, uroven) 
            GSrvssfuDataSet.SeznamDataTable DT11 = new GSrvssfuDataSet().Seznam;
            GSelectBuilder SB11 = new GSelectBuilder();

            SB11.Add("s.rok");
            SB11.Add("s.ico");
            SB11.Add("s.sloupec");
            SB11.Add("s.uroven");
            SB11.Add("s.nazev");
            SB11.Add("s.zkratka");
            SB11.Add("s.pozice");
            SB11.Add("s.delka");
            SB11.Add("s.dat_zmena");
            SB11.Add("s.zmenu_prov");

            SB11.From("vas.srvssfu s");

            SB11.Where("s.rok", OperatorEnum.Equals, Rokm11);
            SB11.Where("s.ico", OperatorEnum.Equals, DO.Ico);

            FillDataTable(DT11, SB11);

            foreach (GSrvssfuDataSet.SeznamRow Ssfurow11 in DT11)
            {
                GInsertUpdateBuilder IUB = new GInsertUpdateBuilder();

                IUB.AddKey("ROK", DO.Rok);
                IUB.AddKey("ICO", Ssfurow11.ico);
                IUB.AddKey("sloupec", Ssfurow11.sloupec);
                IUB.AddKey("uroven", Ssfurow11.uroven);
                IUB.Add("NAZEV", Ssfurow11.nazev);
                IUB.Add("zkratka", Ssfurow11.zkratka);
                IUB.Add("pozice", Ssfurow11.pozice);
                IUB.Add("delka", Ssfurow11.delka);
                IUB.Add("DAT_ZMENA", Ssfurow11.dat_zmena);
                IUB.Add("ZMENU_PROV", Ssfurow11.zmenu_prov);

                IUB.RunInsertOrUpdate(Database, "srvssfu", true);
            }

            #endregion 1.d

            if (DO.KopieAdm == true)
            { 
                CopyAdm(DO); 
            };

            if (DO.KopiePoz == true)
            { 
                CopyPoz(DO); 
            };

            if (DO.KopieAkc == true)
            { 
                CopyAkc(DO); 
            };
        }
        #endregion

        /// <summary>
        /// add slova
        /// </summary>
        /// <param name="DO"></param>
        private void AddSlova(GServerOpenDO DO)
        {
            // OK RozsirenaUcetniVeta
            GEkoInit EKI = new GEkoInit();

            if (DO.Cfu == null || DO.Cfu.IsNull)
            {
                DO.Cfu = base.SelectImmediateString("SELECT cfu FROM vas.ekodico WHERE rok=? AND ico=?", DO.Rok, DO.Ico);
            }

            GEkoCfuSet Ucfuset = EKI.GetEkoCfuSetByCfu(SessionInfo.TypAg, DO.Rok, DO.Cfu, false, false);

            foreach (GEkoCfuItem Ucfu in Ucfuset)
            {
                if (Ucfu.UrovenNum > 15)
                {
                    Database.SQL.Execute(
                        "INSERT INTO vas.srvscfu" +
                    "(rok, ico, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, prazdny, " +
                    "zobrazovany, delka, delka_db, uroven_ginis, atribut, nazev_zobr) " +
                    "VALUES( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    DO.Rok, DO.Ico, Ucfu.UrovenNum + new GInt32(26), Ucfu.Uroven, Ucfu.DbNazev, Ucfu.Nazev,
                    Ucfu.Zkratka, Ucfu.Poradi, Ucfu.Pouziti, Ucfu.Prazdny, Ucfu.Zobrazovany, Ucfu.Delka,
                    Ucfu.DelkaDb, Ucfu.UrovenGinis, Ucfu.Atribut, Ucfu.Zkratka);
                }
            }
        }

        /// <summary>
        /// Smlouva o vypocerni
        /// </summary>
        /// <param name="DO"></param>
        /// <returns></returns>
        public GInt32 PocetSmsa(GServerOpenDO DO)
        {
            GWhereBuilder OWB = new GWhereBuilder();

            OWB.Add("ico", OperatorEnum.Equals, DO.Ico);
            OWB.Add("rok_od", OperatorEnum.EqualsOrLessThan, DO.Rok);
            OWB.Add("rok_do", OperatorEnum.GreaterThanOrEquals, DO.Rok);

            return base.SelectImmediateInt32("Select count(*) from vas.srvsmsa", OWB);
        }

        #region FIRMA [ OTEVRENI ]

        /// <summary>
        /// Kopirovani administrativni casti
        /// </summary>
        /// <param name="DO"></param>
        private void CopyAdm(GServerOpenDO DO)
        {
            #region vas.barsver

            // barsver - nepreklapi se do dalsiho roku 
            Database.SQL.Execute("DELETE FROM vas.barsver WHERE rok = ? AND ico = ? AND komp_dec not in ('00', '99')", DO.Rok, DO.Ico);
            #endregion vas.barsver

            #region vas.barvkom barsver

            // tabulky s vazbou na vas.barsver
            Database.SQL.Execute("DELETE FROM vas.barvkom WHERE rok = ? AND ico = ? AND komp_dec not in ('00', '99')", DO.Rok, DO.Ico);
            Database.SQL.Execute("DELETE FROM vas.barvfun WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            Database.SQL.Execute("DELETE FROM vas.bardtyr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            Database.SQL.Execute("DELETE FROM vas.barsdtr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);

            Database.SQL.Execute("DELETE FROM vas.barskom WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);

            // srvskom...
            PrelitiKom("barskom", DO);
            PrelitiKom("barvkom", DO);

            PrelitiTabulky("barvfun", DO);
            PrelitiTabulky("barstyr", DO);
            PrelitiTabulky("barsdtr", DO);
            PrelitiTabulky("barsome", DO);
            PrelitiTabulky("barsdme", DO);

            #endregion vas.barvkom barsver

            #region vas.srvvkom srvsver

            // tabulky s vazbou na vas.srvsver
            Database.SQL.Execute("DELETE FROM vas.srvvkom WHERE rok = ? AND ico = ? AND komp_dec not in ('00', '99')", DO.Rok, DO.Ico);
            Database.SQL.Execute("DELETE FROM vas.srvvfun WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            Database.SQL.Execute("DELETE FROM vas.srvdtyr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);
            Database.SQL.Execute("DELETE FROM vas.srvsdtr WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);

            Database.SQL.Execute("DELETE FROM vas.srvskom WHERE rok = ? AND ico = ? AND komp not in ('00', '99')", DO.Rok, DO.Ico);

            // srvskom...
            PrelitiKom("srvskom", DO);
            PrelitiKom("srvvkom", DO);

            PrelitiTabulky("srvvfun", DO);
            PrelitiTabulky("srvstyr", DO);
            PrelitiTabulky("srvsdtr", DO);
            #endregion vas.srvvkom srvsver
        }

        /// <summary>
        /// Kopirovani admin pozic ne-pozic
        /// </summary>
        /// <param name="DO"></param>
        private void CopyPoz(GServerOpenDO DO)
        {
            // (4.b) PREPARE FIRMA.CO SE KOPIUJE oddil

            Database.SQL.Execute("DELETE FROM vas.srvskop WHERE rok_srv = ?", DO.Rok);
            Database.SQL.Execute("DELETE FROM vas.barvpok WHERE rok_srv = ?", DO.Rok);
            Database.SQL.Execute("DELETE FROM vas.srvsixp WHERE rok_srv = ? ", DO.Rok);
            Database.SQL.Execute("DELETE FROM vas.srvdixp WHERE rok_srv = ? ", DO.Rok);
            Database.SQL.Execute("DELETE FROM vas.bardn00 WHERE rok = ? ", DO.Rok);
            Database.SQL.Execute("DELETE FROM vas.srvdn00 WHERE rok_srv = ? ", DO.Rok);

            // ==== OPSANI POZIC
            PrelitiTabulkyPoz("srvsixp", DO);
            PrelitiTabulkyPoz("srvdixp", DO);         
            PrelitiTabulkyPoz("barvpok", DO);
            PrelitiTabulkyPoz("srvskop", DO);

            string IFRSZakazkaSloupecekSence = "";

            if (RozsirenaUcetniVeta == true)
            {
                IFRSZakazkaSloupecekSence = ", uek, uel, uem, uen, te5, te6, te7, te8, te9";
            }

            string TableSix = "vas.srvsixp";

            if (SessionInfo.TypInst == 10)
            {
                TableSix = "vas.srvdixp";
            }

            string licAdr = Convert.ToString(SessionInfo.LicAdr).Replace("'", "''");

            string select =
               $@"SELECT rok,'0' verze_c,0 verze_k, '{licAdr}' lic,vas.srvdixp.ico,vas.srvdixp.ucs,
               mesic,komp,radek_z,{TableSix}.nks,150 typ_ag,vas.srvsixp.ixp, drd, den, c0, c1, c0 c0_new, c1 c1_new,
               {Database.DBConst.Sysdate} dat_zmena, vas.srvsixp.zmenu_prov, uea, ueb, uec, ued, uee, uef, ueg, ueh,
               uei, uej, te0, te1, te2, te3, te4, popis, t_ico, {TableSix}.t_nks, '' t_te0, vas.srvsixp.nazev, 0
               sor_id, 0 c0_it, 0 c1_it, 0 m, 0 m_new, 0 m_it, xpf_fs, vas.srvdixp.xpf_pf,
               0  priz_blok, vas.srvdixp.komodita, vas.srvdixp.uus, vas.srvdixp.ixp_prim{IFRSZakazkaSloupecekSence}";

            #region tmpbardn00 temptable

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // 1. select into temp table
                Database.SQL.Execute(select +
                    " FROM vas.srvsixp, vas.srvdixp " +
                    "WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp " +
                    "AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok = ? " +
                    " INTO TEMP tmpbardn00 WITH NO LOG", DO.Rok, DO.Rok);

                // 2. Save temp table
                Database.SQL.Execute(" INSERT INTO vas.bardn00 SELECT * FROM tmpbardn00");

                // 3. delete temp table
                Database.SQL.Execute(" DROP TABLE tmpbardn00");
            }
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Db2)
            {
                string orig = "bardn00";

                // definice sloupecku
                string columnsList = GetTableColums(orig);

                // tmp tabulka
                string destination = orig.Substring(0, 3) + "t" + orig.Substring(3, 3);

                // smazu data z predchoziho roku
                Database.SQL.Execute("DELETE FROM vastmp." + destination);

                // naplnim zdrojovou tabulku
                Database.SQL.Execute("INSERT INTO vastmp." + destination + "(" + columnsList + ")" + select +
                    " FROM  vas.srvsixp, vas.srvdixp " +
                    " WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp " +
                    "AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok = ?", DO.Rok, DO.Rok);

                // presypu data
                Database.SQL.Execute("INSERT INTO vas." + orig + "(" + columnsList + ") " +
                    "SELECT  " + columnsList + " FROM  vastmp." + destination);

                Database.SQL.Execute("DELETE FROM vastmp." + destination);
            }
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // 1. select into temp table
                Database.SQL.Execute(select +
                    " INTO #tmpbardn00 " +
                    " FROM vas.srvsixp, vas.srvdixp " +
                    "WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp " +
                    "AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok = ?;" +
                    " INSERT INTO vas.bardn00 SELECT * FROM #tmpbardn00;" +
                    " DROP TABLE #tmpbardn00; ", DO.Rok, DO.Rok);
            }

            #endregion tmpbardn00 temptable

            #region tmpsrvdn00 temptable

            string select2 =
                $@"SELECT vas.srvsixp.rok_srv, rok,'0' verze_c,0 verze_k, '{licAdr}' lic,
                    vas.srvdixp.ico,vas.srvdixp.ucs,mesic,komp,radek_z,{TableSix}.nks,150 typ_ag,
                    vas.srvsixp.ixp, drd, den, c0, c1, c0 c0_new, c1 c1_new, {Database.DBConst.Sysdate} dat_zmena,
                    vas.srvsixp.zmenu_prov, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2,
                    te3, te4, popis, t_ico, {TableSix}.t_nks, '' t_te0, vas.srvsixp.nazev, 0 sor_id, 0 c0_it,
                    0 c1_it, 0 m, 0 m_new, 0 m_it, xpf_fs, vas.srvdixp.xpf_pf{IFRSZakazkaSloupecekSence}";
            
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // 1. select into temp table
                Database.SQL.Execute(select2 +
                    " FROM vas.srvsixp, vas.srvdixp" +
                    " WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp " +
                    "AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok > ?" +
                    " INTO TEMP tmpsrvdn00 " +
                    "WITH NO LOG", DO.Rok, DO.Rok);

                // 2. Save temp table
                Database.SQL.Execute(" INSERT INTO vas.srvdn00 SELECT * FROM tmpsrvdn00");

                // 3. delete temp table
                Database.SQL.Execute("DROP TABLE tmpsrvdn00 ");
            }

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Db2)
            {
                string orig = "srvdn00";

                // definice sloupecku
                string columnsList = GetTableColums(orig);

                // tmp tabulka
                string destination = orig.Substring(0, 3) + "t" + orig.Substring(3, 3);

                // smazu data z predchoziho roku
                Database.SQL.Execute("DELETE FROM vastmp." + destination);

                // naplnim zdrojovou tabulku
                Database.SQL.Execute("INSERT INTO vastmp." + destination + "(" + columnsList + ")" + select2 +
                " FROM  vas.srvsixp, vas.srvdixp " +
                " WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp " +
                "AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok > ?", DO.Rok, DO.Rok);

                // presypu data
                Database.SQL.Execute("INSERT INTO vas." + orig + "(" + columnsList + ") " +
                    "SELECT  " + columnsList + " FROM  vastmp." + destination);

                Database.SQL.Execute("DELETE FROM vastmp." + destination);
            }

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // 1. select into temp table
                Database.SQL.Execute(select2 +
                    " INTO #tmpsrvdn00 " +
                    " FROM vas.srvsixp, vas.srvdixp " +
                    " WHERE vas.srvsixp.rok_srv = vas.srvdixp.rok_srv AND vas.srvsixp.ixp = vas.srvdixp.ixp " +
                    "AND vas.srvsixp.rok_srv = ? AND vas.srvdixp.rok > ?;" +
                    " INSERT INTO vas.srvdn00 SELECT * FROM #tmpsrvdn00;" +
                    " DROP TABLE #tmpsrvdn00; ", DO.Rok, DO.Rok);
            }
            #endregion tmpsrvdn00 temptable

            // ==== OPSANI POZIC

            // Zpocitani rozdilu (ekonomika NUR)
            Database.SQL.Execute(
              "UPDATE vas.srvsixp SET " +
              "c_akt_poz = 0, " +
              "c_dal_poz = 0 " +
              "WHERE vas.srvsixp.rok_srv = ?", DO.Rok);

            Database.SQL.Execute(
               "UPDATE vas.srvsixp SET " +
               "c_akt_poz = ( select sum(c1 - c0) from vas.srvdixp " +
               "              where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp " +
               "                and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok = ? and vas.srvdixp.drd = 9 ) WHERE vas.srvsixp.rok_srv = ? " +
               "    AND(select count(*) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp " +
               "    and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok = ? and vas.srvdixp.drd = 9) > 0", DO.Rok, DO.Rok, DO.Rok, DO.Rok, DO.Rok);

            Database.SQL.Execute(
               "UPDATE vas.srvsixp SET " +
               "c_dal_poz = ( select sum(c1 - c0) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp " +
               "              and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok > ? and vas.srvdixp.drd = 9 ), " +
               "dat_zmena = " + Database.DBConst.Sysdate + " WHERE vas.srvsixp.rok_srv = ? " +
               " AND(select count(*) from vas.srvdixp where vas.srvsixp.rok_srv = vas.srvdixp.rok_srv and vas.srvsixp.ixp = vas.srvdixp.ixp " +
               "and vas.srvdixp.rok_srv = ? and vas.srvdixp.rok > ? and vas.srvdixp.drd = 9) > 0", DO.Rok, DO.Rok, DO.Rok, DO.Rok, DO.Rok);
        }

        /// <summary>
        /// Copy akce rozpozctu / struktury r - 1 do r 
        /// </summary>
        /// <param name="DO"></param>
        private void CopyAkc(GServerOpenDO DO)
        { 
            // krok 1. kontolra poctu... predchozi roky 
            if (DO.IxsPlaNew == null || DO.IxsPlaNew.IsNullOrEmpty)
            {
                throw new GNonFatalException(2680033, 2680035);
            }

            // master rozpocet
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // 1. select into temp table
                Database.SQL.Execute(
                    "SELECT * FROM vas.srvscia" +                                           // master
                    " WHERE rok = ? AND fin_od <= ? AND fin_do >= ?" +
                    " INTO TEMP tmpsrvscia " +                                              // child
                    " WITH NO LOG", DO.RokPrevKopieAkce, DO.Rok, DO.Rok);

                // 2. uprava - rok na TO ROK + plan
                Database.SQL.Execute("UPDATE tmpsrvscia SET rok =?, ixs_pla = ? WHERE 1 = 1", DO.Rok, DO.IxsPlaNew);

                Database.SQL.Execute("INSERT INTO vas.srvscia SELECT * FROM tmpsrvscia");

                Database.SQL.Execute("DROP TABLE tmpsrvscia");
            }

            // DB2
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Db2)
            {
                string orig = "srvscia";

                // definice sloupecku
                string columnsList = GetTableColums(orig);

                // 1. select into temp table
                GSrvsciaDataSet.SeznamDataTable Seznam = new GSrvsciaDataSet().Seznam;

                FillDataTable(Seznam,
                    " SELECT " + columnsList +
                    " FROM  " + orig +
                    " WHERE rok = ?  AND fin_od <= ? AND fin_do >= ?",
                    DO.RokPrevKopieAkce, DO.Rok, DO.Rok);

                foreach (GSrvsciaDataSet.SeznamRow Runrow in Seznam)
                {
                    GInsertUpdateBuilder IUB = new GInsertUpdateBuilder();

                    IUB.AddKey("ROK", DO.Rok);
                    IUB.AddKey("ICO", Runrow.ico);
                    IUB.AddKey("CISLO", Runrow.cislo);

                    IUB.Add("NAZEV", Runrow.nazev);
                    IUB.Add("TYP", Runrow.typ);
                    IUB.Add("ADRESA1", Runrow.adresa1);
                    IUB.Add("ADRESA2", Runrow.adresa2);
                    IUB.Add("ADRESA3", Runrow.adresa3);
                    IUB.Add("FIN_OD", Runrow.fin_od);
                    IUB.Add("FIN_DO", Runrow.fin_do);
                    IUB.Add("REAL_OD", Runrow.real_od);
                    IUB.Add("REAL_DO", Runrow.real_do);

                    IUB.Add("PRIJMENI", Runrow.prijmeni);
                    IUB.Add("JMENO", Runrow.jmeno);
                    IUB.Add("OS_CISLO", Runrow.os_cislo);
                    IUB.Add("TELEFON", Runrow.telefon);
                    IUB.Add("DAT_ZMENA", Runrow.dat_zmena);

                    IUB.Add("ZMENU_PROV", Runrow.zmenu_prov);
                    IUB.Add("KTG_AKCE", Runrow.ktg_akce);
                    IUB.Add("SKP_AKCE", Runrow.skp_akce);
                    IUB.Add("PSK_AKCE", Runrow.psk_akce);
                    IUB.Add("AKTIVITA", Runrow.aktivita);
                    IUB.Add("INV_CIS", Runrow.inv_cis);
                    IUB.Add("MANDATAR", Runrow.mandatar);
                    IUB.Add("T_NKS", Runrow.t_nks);
                    IUB.Add("NKS", Runrow.nks);
                    IUB.Add("XPF_PF", Runrow.xpf_pf);
                    IUB.Add("ZAD", Runrow.zad);
                    IUB.Add("CEVID", Runrow.cevid);
                    IUB.Add("CPP", Runrow.cpp);
                    IUB.Add("CHP", Runrow.chp);
                    IUB.Add("CIP", Runrow.cip);
                    IUB.Add("C_NATO", Runrow.c_nato);
                    IUB.Add("C_IPF", Runrow.c_ipf);

                    IUB.Add("CPPS01", Runrow.cpps01);
                    IUB.Add("CPPS02", Runrow.cpps02);
                    IUB.Add("CPPS03", Runrow.cpps03);
                    IUB.Add("CPPS04", Runrow.cpps04);
                    IUB.Add("CPPS05", Runrow.cpps05);

                    IUB.Add("IXS_PLA", DO.IxsPlaNew);

                    IUB.Add("MJ", Runrow.mj);

                    IUB.Add("C_PD", Runrow.c_pd);
                    IUB.Add("CISLO_PD", Runrow.cislo_pd);
                    IUB.Add("XPF_NATO", Runrow.xpf_nato);
                    IUB.Add("CIS_REAL", Runrow.cis_real);
                    IUB.Add("PRIJ_DOT", Runrow.prij_dot);
                    IUB.Add("SKP", Runrow.skp);
                    IUB.Add("C_CELK", Runrow.c_celk);
                    IUB.Add("IXS_CIA", Runrow.ixs_cia);
                    IUB.Add("IXS_FUN_AKT", Runrow.ixs_fun_akt);
                    IUB.Add("UCS", Runrow.ucs);
                    IUB.Add("IXS_FUN_ZAD", Runrow.ixs_fun_zad);
                    IUB.Add("TYP_VZB", Runrow.typ_vzb);
                    IUB.Add("DAT_MPD", Runrow.dat_mpd);
                    IUB.Add("PRIZ_AZ", Runrow.priz_az);
                    IUB.Add("STAV_INP", Runrow.stav_inp);
                    IUB.Add("IXS_CSP", Runrow.ixs_csp);
                    IUB.Add("SKP_AKC", Runrow.skp_akc);
                    IUB.Add("PSK_AKC", Runrow.psk_akc);
                    IUB.Add("UPRESNENI", Runrow.upresneni);
                    IUB.Add("PRIZ_RAM_DOH", Runrow.priz_ram_doh);
                    IUB.Add("IXS_DRUH_REAL", Runrow.ixs_druh_real);
                    IUB.Add("REZIM_REAL", Runrow.rezim_real);
                    IUB.Add("POVOL_REAL", Runrow.povol_real);
                    IUB.Add("PRIZ_FIN", Runrow.priz_fin);
                    IUB.Add("IXS_CSL", Runrow.ixs_csl);

                    IUB.RunInsertOrUpdate(Database, "srvscia", true);
                }
            }

            // MSSQL
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                Database.SQL.Execute(
                  "SELECT * INTO #tmpsrvscia FROM vas.srvscia WHERE rok = ? AND fin_od <= ? AND fin_do >= ?;" +
                  " UPDATE #tmpsrvscia SET rok =?, ixs_pla = ? WHERE 1 = 1;" +
                  " INSERT INTO vas.srvscia SELECT * FROM #tmpsrvscia;" +
                  " DROP TABLE #tmpsrvscia; ", DO.RokPrevKopieAkce, DO.Rok, DO.Rok, DO.Rok, DO.IxsPlaNew);
            }
        }

        /// <summary>
        /// Seznam planu
        /// </summary>
        /// <param name="rok"></param>
        /// <returns></returns>
        public GSrvsplaDataSet.SeznamDataTable SeznamPlanu(GInt16 rok)
        {
            GSrvsplaDataSet.SeznamDataTable Seznam = new GSrvsplaDataSet().Seznam;
            string Sql = "SELECT nazev, zkratka, ixs_pla FROM vas.srvspla";

            GWhereBuilder OWB = new GWhereBuilder();

            OWB.Add("rok", OperatorEnum.Equals, rok);
            OWB.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

            // naplnim zwdrojovou tabulku
            base.FillDataTable(Seznam, Sql, OWB);

            return Seznam;
        }

        // TABULKY S POZICI - MODIFIKOVANY POSTUP - DELETE
        private void PrelitiTabulkyPoz(string tableOrig, GServerOpenDO DO)
        {
            string destination = "tmp" + tableOrig;

            string komp = tableOrig == "srvdixp" ? ", komp = '00'" : "";
            string aktivita = tableOrig == "srvsixp" && DO.DeaktivacePoz ? ", aktivita = 500" : "";

            #region INFORMIX
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // 1. select into temp table
                // 1.1 irelevantni <= rok_srv je master tabulke
                Database.SQL.Execute("SELECT * FROM vas." + tableOrig +
                " WHERE rok_srv = ?" +
                " INTO TEMP " + destination + " WITH NO LOG", DO.RokPrevKopiePoz);

                // 2. presunu tabulku temp zmenim RoK_srv v tmp tabulce

                // aktivita pro SIX 
                Database.SQL.Execute("UPDATE  " + destination + " SET rok_srv = ?" + komp + aktivita +
                ", dat_zmena = " + Database.DBConst.Sysdate + "  WHERE 1 = 1", DO.Rok);

                // 3. vypisu mi tmp do tabulky 
                Database.SQL.Execute("INSERT INTO vas." + tableOrig + " SELECT * FROM  " + destination);

                // 4. vypnu mi tmp 
                Database.SQL.Execute("DROP TABLE  " + destination);
            }
            #endregion INFORMIX

            #region DB2

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Db2)
            {
                // definice sloupecku
                string columnsList = GetTableColums(tableOrig);

                // tmp tabulka
                string destinationt = tableOrig.Substring(0, 3) + "t" + tableOrig.Substring(3, 3);

                if (tableOrig == "srvskop")
                {
                    destinationt = "srvtkop";
                }

                // smazu data z predchoziho roku
                Database.SQL.Execute("DELETE FROM vastmp." + destinationt);

                // naplnim zdrojovou tabulku
                Database.SQL.Execute("INSERT INTO vastmp." + destinationt + "(" + columnsList + ") " +
                     "SELECT " + columnsList + " FROM  " + tableOrig +
                     " WHERE rok_srv = ?", DO.RokPrevKopiePoz);

                // opravim source
                Database.SQL.Execute("UPDATE vastmp." + destinationt + " SET rok_srv = ?" + komp + aktivita +
                        ", dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1", DO.Rok);

                // presypu data
                Database.SQL.Execute("INSERT INTO vas." + tableOrig + "(" + columnsList + ") " +
                    "SELECT  " + columnsList + " FROM  vastmp." + destinationt);

                Database.SQL.Execute("DELETE FROM vastmp." + destinationt);
            }
            #endregion DB2

            #region MSSQL

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // incializace
                Database.SQL.Execute("SELECT * INTO #" + destination + " FROM vas." + tableOrig + " WHERE rok_srv = ?;" +
                    " UPDATE #" + destination + " SET rok_srv = ?" + komp + aktivita +
                    ", dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1;" +
                    " INSERT INTO vas." + tableOrig + " SELECT * FROM #" + destination + ";" +
                    " DROP TABLE #" + destination + "; ", DO.RokPrevKopiePoz, DO.Rok);
            }
            #endregion MSSQL
        }

        // KOMPETENCE - MODIFIKOVANY POSTUP - DELETE, BEZ KOMPETENCI 00 A 99
        private void PrelitiKom(string tableOrig, GServerOpenDO DO)
        {
            string destination = "tmp" + tableOrig;

            string kompPodminka = " AND komp not in ('00', '99')";

            if (tableOrig.Substring(3, 4) == "vkom")
            {
                kompPodminka = " AND komp_dec not in ('00', '99')";
            }

            Database.SQL.Execute("DELETE FROM vas." + tableOrig + " WHERE rok = ? and ico = ? " + kompPodminka, DO.Rok, DO.Ico);

            #region INFORMIX
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // 1. select into temp table
                Database.SQL.Execute("SELECT * FROM vas." + tableOrig + " WHERE rok = ? AND ico = ? " + kompPodminka +
                    " INTO TEMP " + destination + " WITH NO LOG; ", DO.RokPrevKopieAdm, DO.Ico);

                // 2. zmena rok, DZ
                Database.SQL.Execute("UPDATE  " + destination +
                    " SET rok = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1; ",
                    DO.Rok);

                // 3. vypisu mi tmp do tabulky 
                Database.SQL.Execute("INSERT INTO vas." + tableOrig + " SELECT * FROM  " + destination);

                // 4. vypnu mi tmp 
                Database.SQL.Execute("DROP TABLE " + destination);
            }
            #endregion INFORMIX

            #region DB2

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Db2)
            {
                // definice sloupecku
                string columnsList = GetTableColums(tableOrig);

                // tmp tabulka
                string destinationt = tableOrig.Substring(0, 3) + "t" + tableOrig.Substring(3, 3);

                // smazu data z predchoziho roku
                Database.SQL.Execute("DELETE FROM vastmp." + destinationt);

                // naplnim zdrojovou tabulku
                Database.SQL.Execute("INSERT INTO vastmp." + destinationt + "(" + columnsList + ") " +
                     "SELECT " + columnsList + " FROM  " + tableOrig +
                     " WHERE rok = ? AND ico = ? " + kompPodminka, DO.RokPrevKopieAdm, DO.Ico);

                // opravim source
                Database.SQL.Execute(
                    "UPDATE vastmp." + destinationt + " SET rok = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1",
                    DO.Rok);

                // presypu data
                Database.SQL.Execute("INSERT INTO vas." + tableOrig + "(" + columnsList + ") " +
                    "SELECT  " + columnsList + " FROM  vastmp." + destinationt);

                Database.SQL.Execute("DELETE FROM vastmp." + destinationt);
            }
            #endregion DB2

            #region MSSQL

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                Database.SQL.Execute(
                    "SELECT * INTO #" + destination + " FROM vas." + tableOrig + " WHERE rok = ? AND ico = ? " + kompPodminka + ";" +
                    " UPDATE #" + destination + " SET rok = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1;" +
                    " INSERT INTO vas." + tableOrig + " SELECT * FROM #" + destination + ";" +
                    " DROP TABLE #" + destination,
                DO.RokPrevKopieAdm, DO.Ico, DO.Rok);
            }
            #endregion MSSQL
        }

        /// <summary>
        /// Definice sloupcu dane tabulky
        /// </summary>
        /// <param name="tableOrig"></param>
        /// <returns></returns>
        private string GetTableColums(string tableOrig)
        {
            DataTable DT = new DataTable();

            FillDataTable(DT,
                "SELECT * " +
                "FROM vas." + tableOrig +
                " WHERE ROWNUM <= 10");

            string strColumns = "";

            foreach (DataColumn item in DT.Columns)
            {
                strColumns = strColumns + item.ColumnName + ", ";
            }

            strColumns = strColumns.Substring(0, strColumns.Length - 2);

            return strColumns;
        }

        /// <summary>
        /// Vymazani tabulky
        /// </summary>
        /// <param name="tableOrig"></param>
        /// <param name="DO"></param>
        private void VymazTabulky(string tableOrig, GServerOpenDO DO)
        {
            Database.SQL.Execute("DELETE FROM vas." + tableOrig + " WHERE rok = ? and ico = ?", DO.Rok, DO.Ico);
        }

        // TABULKY SI RIKAJI JENOM O ADM CAST - MODIFIKOVANY POSTUP - DELETE
        private void PrelitiTabulky(string tableOrig, GServerOpenDO DO)
        {
            string destination = "tmp" + tableOrig;

            Database.SQL.Execute("DELETE FROM vas." + tableOrig + " WHERE rok = ? and ico = ?", DO.Rok, DO.Ico);

            #region INFORMIX
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // 1. select into temp table
                Database.SQL.Execute("SELECT * FROM vas." + tableOrig + " WHERE rok = ? AND ico = ?" +
                    " INTO TEMP " + destination + " WITH NO LOG", DO.RokPrevKopieAdm, DO.Ico);

                // 2. presunu tabulku temp 
                // 2.1  step: zmena rok, DZ
                Database.SQL.Execute("UPDATE  " + destination +
                    " SET rok = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1",
                    DO.Rok);

                // 3. vypisu mi tmp do tabulky 
                Database.SQL.Execute("INSERT INTO vas." + tableOrig + " SELECT * FROM " + destination);

                // 4. vypnu mi tmp 
                Database.SQL.Execute("DROP TABLE " + destination);
            }
            #endregion INFORMIX

            #region DB2

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Db2)
            {
                // definice sloupecku
                string columnsList = GetTableColums(tableOrig);

                // tmp tabulka
                string destinationt = tableOrig.Substring(0, 3) + "t" + tableOrig.Substring(3, 3);

                // smazu data z predchoziho roku
                Database.SQL.Execute("DELETE FROM vastmp." + destinationt);

                // naplnim zdrojovou tabulku
                Database.SQL.Execute("INSERT INTO vastmp." + destinationt + "(" + columnsList + ") " +
                     "SELECT " + columnsList + " FROM  vas." + tableOrig +
                     " WHERE rok = ? AND ico = ? ", DO.RokPrevKopieAdm, DO.Ico);

                // opravim source
                Database.SQL.Execute(
                    "UPDATE vastmp." + destinationt + " SET rok = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1",
                    DO.Rok);

                // presypu data
                Database.SQL.Execute("INSERT INTO vas." + tableOrig + "(" + columnsList + ") " +
                    "SELECT  " + columnsList + " FROM  vastmp." + destinationt);

                Database.SQL.Execute("DELETE FROM vastmp." + destinationt);
            }
            #endregion DB2

            #region MSSQL

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                Database.SQL.Execute(
                    "SELECT * INTO #" + destination + " FROM vas." + tableOrig + " WHERE rok = ? AND ico = ?;" +
                    " UPDATE #" + destination + " SET rok = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE 1 = 1;" +
                    " INSERT INTO vas." + tableOrig + " SELECT * FROM #" + destination + ";" +
                    " DROP TABLE #" + destination,
                DO.RokPrevKopieAdm, DO.Ico, DO.Rok);
            }
            #endregion MSSQL
        }

        /// <summary>
        /// vazba
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="DO"></param>
        private void Insertxxx(string prefix, GServerOpenDO DO)
        {
            // LOCALS
            System.Data.DataTable DT = new System.Data.DataTable();
            GWhereBuilder WB = new GWhereBuilder();

            WB.Add("ico", OperatorEnum.Equals, DO.Ico);
            WB.Add("rok", OperatorEnum.Equals, DO.Rok);
            WB.Add("komp_dec = '00'");
            // Fill
            if (base.SelectImmediateInt16("Select count(*) from vas." + prefix + "sver", WB) == 0)
            {
                #region srvskom barskom, srvvkom barvkom , srvsver barsver
                GInsertUpdateBuilder IUB = new GInsertUpdateBuilder();

                IUB.AddKey("ico", DO.Ico);
                IUB.AddKey("rok", DO.Rok);
                IUB.AddKey("komp", new GString("99"));
                IUB.Add("typ_komp", new GInt16(0));
                IUB.Add("kod", new GString("99"));
                IUB.Add("nazev", new GString("Zbytková kompetence"));
                IUB.Add("poznamka", new GString("Zbytková kompetence"));
                IUB.Add("aktivita", new GInt16(100));
                IUB.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                IUB.Add("zmenu_prov", SessionInfo.IxsZmp);

                IUB.RunInsert(Database, "vas." + prefix + "skom", true);

                IUB = new GInsertUpdateBuilder();

                IUB.AddKey("ico", DO.Ico);
                IUB.AddKey("rok", DO.Rok);
                IUB.AddKey("komp", new GString("00"));
                IUB.Add("typ_komp", new GInt16(0));
                IUB.Add("kod", new GString("00"));
                IUB.Add("nazev", new GString("Centrální kompetence"));
                IUB.Add("poznamka", new GString("Centrální kompetence"));
                IUB.Add("aktivita", new GInt16(100));
                IUB.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                IUB.Add("zmenu_prov", SessionInfo.IxsZmp);

                IUB.RunInsert(Database, "vas." + prefix + "skom", true);

                // srvvkom barvkom
                IUB = new GInsertUpdateBuilder();

                IUB.AddKey("ico", DO.Ico);
                IUB.AddKey("rok", DO.Rok);
                IUB.AddKey("komp_dec", new GString("00"));
                IUB.Add("komp_cent", new GString("xx"));
                IUB.Add("poc_pod_komp", new GInt16(1));
                IUB.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                IUB.Add("zmenu_prov", SessionInfo.IxsZmp);

                IUB.RunInsert(Database, "vas." + prefix + "vkom", true);

                // posledni vkom
                IUB = new GInsertUpdateBuilder();

                IUB.AddKey("ico", DO.Ico);
                IUB.AddKey("rok", DO.Rok);
                IUB.AddKey("komp_dec", new GString("99"));
                IUB.Add("komp_cent", new GString("00"));
                IUB.Add("poc_pod_komp", new GInt16(0));
                IUB.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                IUB.Add("zmenu_prov", SessionInfo.IxsZmp);

                IUB.RunInsert(Database, "vas." + prefix + "vkom", true);

                // srvsver s vazbou  srvscfu, srvssfu, srvskom, srvvkom

                IUB = new GInsertUpdateBuilder();

                IUB.AddKey("ico", DO.Ico);
                IUB.AddKey("rok", DO.Rok);
                IUB.AddKey("komp_dec", new GString("00"));
                IUB.AddKey("verze_c", new GString("0"));
                IUB.AddKey("verze_k", new GInt16(0));
                IUB.AddKey("s_nav", new GInt16(10));
                IUB.AddKey("priz_sehr", new GInt16(20));

                IUB.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                IUB.Add("zmenu_prov", SessionInfo.IxsZmp);
                IUB.AddKey("verze_c_num", new GInt16(0));
                IUB.Add("popis", new GString("Základní centrální verze"));

                IUB.RunInsert(Database, "vas." + prefix + "sver", true);
                #endregion srvskom barskom, srvvkom barvkom , srvsver barsver
            }
        }
        #endregion

        #region ============ Transakce

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        int IGServerOpen.Pocetsobd(GInt16 rok)
        {
            return Pocetsobd(rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public int Pocetsobd(GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }

                return Trans_Pocetsobd(rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGServerOpen.RunServerOpen(GServerOpenDO DO)
        {
            RunServerOpen(DO, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void RunServerOpen(GServerOpenDO DO, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }

                Trans_Commit_RunServerOpen(DO);

                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }

                throw base.GetUnexpectedException(ex);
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
